using Xamarin.Forms;

namespace LanvaRex.Views.CustomRenderers
{
    /// <summary>
    /// ブックマーク編集用の入力欄(入力文字数はMaxLengthで制限する).
    /// </summary>
    public class MFBookmarkEntry : Entry
    {
    }
}
