using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LibBizBookmark
{
    /// <summary>
    /// MFブックマーク「スポット」リストオブジェクトクラス。
    /// </summary>
    [CollectionDataContract]
    public class MFBookmarkSpotList : List<MFBookmarkSpotItem>
    {
    }
}
