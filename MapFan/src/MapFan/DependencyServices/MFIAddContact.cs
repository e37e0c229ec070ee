using MapFan.Models.SpotInfo;

namespace MapFan.DependencyServices
{
    /// <summary>
    /// 連絡先に追加するインターフェース.
    /// </summary>
    public interface MFIAddContact
    {
        /// <summary>
        /// スポットを連絡先に追加する.
        /// </summary>
        /// <param name="spotInfo">スポット情報.</param>
        void AddSpotToContacts(MFSpotInfoModel spotInfo);

        /// <summary>
        /// スポットを連絡先に追加する.
        /// </summary>
        /// <param name="spotInfo">スポット情報.</param>
        void AddSpotToContactsNoPermissionCheck(MFSpotInfoModel spotInfo);
    }
}
