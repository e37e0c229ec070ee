/*
 * Records which membership kind last downloaded map data and sends usage tallies.
 * SetDownloadedMapType and ResetDownloadedMapType write one of the three DownloadedMapType
 * constants into the shared MFUserPreferenceModel instance. SendUsage later reads that value back,
 * together with the member status from MFMemberManagerModel, and passes both with the stored Uuid
 * to an MFLibBizTallyUsage built for Url.
 */
using LanvaRex.Models.Billing;
using LibBizTallyUsage;
using MapFan.Models.Billing;
using MapFan.Models.UserPreference;
using MapFan.Resources;

namespace MapFan.Models.TallyUsage
{
    /// <summary>
    /// 利用状況集計モデル
    /// </summary>
    public class MFTallyUsageModel
    {
        /// <summary>
        /// 最後に更新した地図データ取得方法：なし
        /// </summary>
        public const int DownloadedMapTypeNone = 0;

        /// <summary>
        /// 最後に更新した地図データ取得方法：有料
        /// </summary>
        public const int DownloadedMapTypePay = 1;

        /// <summary>
        /// 最後に更新した地図データ取得方法：無料
        /// </summary>
        public const int DownloadedMapTypeFree = 2;

        /// <summary>
        /// 利用状況集計の送信先URL（未設定時は送信しない）
        /// </summary>
        public static string Url { get; set; } = Strings.UrlTallyUsage;

        /// <summary>
        /// 地図データをダウンロードした時の会員種別を保存する
        /// </summary>
        public void SetDownloadedMapType()
        {
            // Any member status other than Pay is stored as free.
            MFUserPreferenceModel.Instance.DownloadedMapType =
                MFMemberManagerModel.Shared().MemberStatus == MFMemberStatus.Pay ? DownloadedMapTypePay : DownloadedMapTypeFree;
        }

        /// <summary>
        /// 地図データのダウンロード種別を初期化する
        /// </summary>
        public void ResetDownloadedMapType()
        {
            MFUserPreferenceModel.Instance.DownloadedMapType = DownloadedMapTypeNone;
        }

        /// <summary>
        /// 利用状況を送信する
        /// </summary>
        /// <param name="type">利用種別</param>
        /// <returns>送信したか否か</returns>
        public bool SendUsage(MFLibBizTallyUsage.MFLibBizTallyUsageType type)
        {
            // Url is a settable static, so clearing it turns sending off for every instance.
            if (string.IsNullOrEmpty(Url))
            {
                return false;
            }

            var memberManager = MFMemberManagerModel.Shared();
            var member = MFLibBizTallyUsage.MFLibBizTallyUsageMember.Free;
            string mfuid = null;
            // MFID paid membership is checked first and wins over store payment, and only then is
            // the MFID user id sent; otherwise mfuid stays null. Example: if both statuses are
            // Pay, member is MF.
            if (memberManager.MemberStatusOfMFID == MFMemberStatus.Pay)
            {
                member = MFLibBizTallyUsage.MFLibBizTallyUsageMember.MF;
                mfuid = memberManager.MfidUserId;
            }
            else if (memberManager.MemberStatus == MFMemberStatus.Pay)
            {
                member = MFLibBizTallyUsage.MFLibBizTallyUsageMember.Store;
            }

            var dataDownload = MFLibBizTallyUsage.MFLibBizTallyUsageDataDownload.Invalid;
            // A stored None, or any value other than the two constants, leaves dataDownload as
            // Invalid.
            switch (MFUserPreferenceModel.Instance.DownloadedMapType)
            {
                case DownloadedMapTypePay:
                    dataDownload = MFLibBizTallyUsage.MFLibBizTallyUsageDataDownload.Pay;
                    break;
                case DownloadedMapTypeFree:
                    dataDownload = MFLibBizTallyUsage.MFLibBizTallyUsageDataDownload.Free;
                    break;
            }

            var tallyUsage = new MFLibBizTallyUsage(Url);
            // If SetParam rejects the parameters, nothing is sent; true only reports that Send was
            // called.
            if (!tallyUsage.SetParam(MFUserPreferenceModel.Instance.Uuid, type, member, dataDownload, mfuid))
            {
                return false;
            }
            tallyUsage.Send();
            return true;
        }
    }
}
