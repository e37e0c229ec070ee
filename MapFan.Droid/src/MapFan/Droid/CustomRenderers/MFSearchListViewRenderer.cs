using Android.Widget;
using MapFan.Views.CustomRenderers;
using Xamarin.Forms.Platform.Android;
using ElementChangedEventArgs = Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.ListView>;

namespace MapFan.Droid.CustomRenderers
{
    /// <summary>
    /// 検索リストビューのレンダラー
    /// </summary>
    public class MFSearchListViewRenderer : ListViewRenderer
    {
        /// <summary>
        /// ビューが更新された
        /// </summary>
        /// <param name="e">更新されたビュー</param>
        protected override void OnElementChanged(ElementChangedEventArgs e)
        {
            base.OnElementChanged(e);

            // The delegate is set only when the element is an MFSearchListView.
            var mfListView = Element as MFSearchListView;
            if (mfListView == null)
            {
                return;
            }
            // SetSelection brings the row at position to the top of the list.
            mfListView.ScrollDelegate = (int position) => {
                (Control as ListView)?.SetSelection(position);
            };
        }
    }
}
