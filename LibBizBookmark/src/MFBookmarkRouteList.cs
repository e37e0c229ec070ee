using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LibBizBookmark
{
    /// <summary>
    /// MFブックマーク「ルート」リストオブジェクトクラス。
    /// </summary>
    [CollectionDataContract]
    public class MFBookmarkRouteList : List<MFBookmarkRouteItem>
    {
    }
}
