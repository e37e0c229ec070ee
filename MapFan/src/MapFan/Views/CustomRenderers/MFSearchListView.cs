using System;
using Xamarin.Forms;

namespace MapFan.Views.CustomRenderers
{
    /// <summary>
    /// 検索リストビュー.
    /// </summary>
    public class MFSearchListView : ListView
    {
        /// <summary>
        /// 指定位置へのスクロール処理(レンダラーが設定する).
        /// </summary>
        public Action<int> ScrollDelegate { get; set; }

        /// <summary>
        /// 指定位置の行を先頭にスクロールする.
        /// </summary>
        /// <param name="position">行位置.</param>
        public void Scroll(int position)
        {
            ScrollDelegate?.Invoke(position);
        }
    }
}
