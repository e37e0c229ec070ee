/*
 * Reports one usage event to a fixed URL as an HTTP request with key/value parameters. A caller
 * passes the event's details to SetParam, which stores them and at once builds the query
 * dictionary from them. It returns false when they do not form a complete report. Send issues that
 * query through a fresh MFHttpManager if one was built, then resets the stored details to null or
 * Invalid, so SetParam must come before each Send.
 */
using System;
using System.Collections.Generic;
using LibHttp;

namespace LibBizTallyUsage
{
    public class MFLibBizTallyUsage
    {
        private const string ParamNameUuid = "UUID";
        private const string ParamNameType = "TYPE";
        private const string ParamNameMember = "MEMBER";
        private const string ParamNameDownLoadMap = "DL";
        private const string ParamNameMfuid = "MFUID";
        /// <summary>
        /// TYPE codes: GetTypeValue maps each MFLibBizTallyUsageType except Invalid to exactly one
        /// of these four.
        /// </summary>
        private const string ParamTypeValueMapOnLine = "0100";
        private const string ParamTypeValueMapOffLine = "0101";
        private const string ParamTypeValueInfomationVics = "0200";
        private const string ParamTypeValueInfomationOrbis = "0300";
        /// <summary>
        /// MEMBER codes. The FREE member code and the FREE download code share a string but are
        /// sent under different keys, MEMBER and DL.
        /// </summary>
        private const string ParamMemberValueStore = "STORE";
        private const string ParamMemberValueMf = "MF";
        private const string ParamMemberValueFree = "FREE";
        private const string ParamDownLoadMapValuePay = "PAY";
        private const string ParamDownLoadMapValueFree = "FREE";


        private MFHttpManager httpManager = null;
        private string url = null;

        private string uuid = null;
        private MFLibBizTallyUsageType type = MFLibBizTallyUsageType.Invalid;
        private MFLibBizTallyUsageMember member = MFLibBizTallyUsageMember.Invalid;
        private MFLibBizTallyUsageDataDownload dataDownload = MFLibBizTallyUsageDataDownload.Invalid;
        private string mfuid = null;

        /// <summary>
        /// Built by SetParam through GetQuery and read by Send. Null, as before the first SetParam
        /// or after a failed one, makes Send skip the request.
        /// </summary>
        private Dictionary<string, string> query = null;

        public MFLibBizTallyUsage(string url)
        {
            this.url = url;
            httpManager = new MFHttpManager();

            InitParam();
        }

        /// <summary>
        /// The fields are overwritten even when the result is false. Returns true only when
        /// GetQuery built a query.
        /// </summary>
        public  bool SetParam(
            string uuid,
            MFLibBizTallyUsageType type,
            MFLibBizTallyUsageMember member,
            MFLibBizTallyUsageDataDownload dataDownload,
            string mfuid
        )
        {
            bool ret = true;
            this.uuid = uuid;
            this.type = type;
            this.member = member;
            this.dataDownload = dataDownload;
            this.mfuid = mfuid;
            this.query = GetQuery();
            if (this.query == null) {
                ret = false;
            }
            return ret;
        }

        public void Send()
        {
            if (query != null)
            {
                // A manager refuses a request while its last one is in flight, so each report gets
                // its own and a report sent soon after another is not lost.
                httpManager = new MFHttpManager();
                httpManager.RequestWithParam(url, query);
            }
            // The reset runs whether or not a request went out.
            InitParam();
        }

        /// <summary>
        /// Because the parameterless constructor is private, an instance can only be made with a
        /// URL.
        /// </summary>
        private MFLibBizTallyUsage()
        {
        }

        private void InitParam()
        {
            uuid = null;
            type = MFLibBizTallyUsageType.Invalid;
            member = MFLibBizTallyUsageMember.Invalid;
            dataDownload = MFLibBizTallyUsageDataDownload.Invalid;
            mfuid = null;
        }

        /// <summary>
        /// Checks each part in order and returns null at the first missing one: a null uuid, an
        /// Invalid type or member, an MF member with a null mfuid, or an offline type with an
        /// Invalid download kind. For example, uuid "u" with DataOffline, Free and Pay gives
        /// UUID=u, TYPE=0101, MEMBER=FREE, DL=PAY.
        /// </summary>
        private Dictionary<string, string> GetQuery()
        {
            Dictionary<string, string> query = new Dictionary<string, string>();

            if (this.uuid == null) {
                return null;
            }
            query.Add(ParamNameUuid, uuid);

            String value = GetTypeValue();
            if (value == null) {
                return null;
            }
            query.Add(ParamNameType, value);

            value = GetMemberValue();
            if (value == null) {
                return null;
            }
            query.Add(ParamNameMember, value);

            // MFUID is added only for MF members. For Store or Free, any mfuid that was set is
            // ignored.
            if (this.member == MFLibBizTallyUsageMember.MF && this.mfuid == null) {
                return null;
            } else if (this.member == MFLibBizTallyUsageMember.MF) {
                query.Add(ParamNameMfuid, mfuid);
            }

            // Only offline map use carries DL. For the other three types dataDownload is ignored,
            // so Invalid is accepted there.
            if (this.type == MFLibBizTallyUsageType.DataOffline) {
                value = GetDownLoadMapValue();
                if (value == null) {
                    return null;
                }
                query.Add(ParamNameDownLoadMap, value);
            }

            return query;
        }

        /// <summary>
        /// Invalid, or any value outside the four cases, falls through to null, which GetQuery
        /// treats as an incomplete report.
        /// </summary>
        private string GetTypeValue()
        {
            String value = null;
            switch (type) {
                case MFLibBizTallyUsageType.DataOnline:
                    value = ParamTypeValueMapOnLine;
                    break;
                case MFLibBizTallyUsageType.DataOffline:
                    value = ParamTypeValueMapOffLine;
                    break;
                case MFLibBizTallyUsageType.VICS:
                    value = ParamTypeValueInfomationVics;
                    break;
                case MFLibBizTallyUsageType.Orbis:
                    value = ParamTypeValueInfomationOrbis;
                    break;
            }
            return value;
        }

        private string GetMemberValue()
        {
            String value = null;
            switch(member) {
                case MFLibBizTallyUsageMember.Store:
                    value = ParamMemberValueStore;
                    break;
                case MFLibBizTallyUsageMember.MF:
                    value = ParamMemberValueMf;
                    break;
                case MFLibBizTallyUsageMember.Free:
                    value = ParamMemberValueFree;
                    break;
            }
            return value;
        }

        private string GetDownLoadMapValue()
        {
            String value = null;
            switch (dataDownload) {
                case MFLibBizTallyUsageDataDownload.Pay:
                    value = ParamDownLoadMapValuePay;
                    break;
                case MFLibBizTallyUsageDataDownload.Free:
                    value = ParamDownLoadMapValueFree;
                    break;
            }
            return value;
        }

        /// <summary>
        /// Invalid is the state InitParam restores. It maps to no code, so a report left at Invalid
        /// is rejected.
        /// </summary>
        public enum MFLibBizTallyUsageType
        {
            DataOnline,
            DataOffline,
            VICS,
            Orbis,
            Invalid
        }

        public enum MFLibBizTallyUsageMember
        {
            Store,
            MF,
            Free,
            Invalid
        }

        public enum MFLibBizTallyUsageDataDownload
        {
            Pay,
            Free,
            Invalid
        }
    }
}
