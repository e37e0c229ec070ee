using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LibBizBookmark
{
    /// <summary>
    /// [MFブックマーク]「ホーム・ワーク」リストオブジェクトクラス。
    /// </summary>
    [CollectionDataContract]
    public class MFBookmarkHomeAndWork : List<MFBookmarkHomeOrWork>
    {
    }
}
