using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LibBizBookmark
{
    /// <summary>
    /// MFブックマーク「フォルダ」リストオブジェクトクラス。
    /// </summary>
    [CollectionDataContract]
    public class MFBookmarkFolderList : List<MFBookmarkFolderItem>
    {
    }
}
