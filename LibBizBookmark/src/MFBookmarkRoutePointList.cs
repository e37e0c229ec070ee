using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LibBizBookmark
{
    /// <summary>
    /// MFブックマーク「経由地」リストオブジェクトクラス。
    /// </summary>
    [CollectionDataContract]
    public class MFBookmarkRoutePointList : List<MFBookmarkRoutePoint>
    {
    }
}
