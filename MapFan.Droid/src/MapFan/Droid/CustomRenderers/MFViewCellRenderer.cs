/*
 * Gives every list cell built by the ViewCell renderer a background drawable from
 * selector_list_cell, changing how the cell's selection highlight looks.
 */
using Android.Content;
using Android.Support.V4.Content;
using Android.Views;
using Xamarin.Forms.Platform.Android;

namespace MapFan.Droid.CustomRenderers
{
    /// <summary>
    /// ビュー用のViewCellのレンダラー
    /// </summary>
    public class MFViewCellRenderer : ViewCellRenderer
    {
        /// <summary>
        /// 各セルに対する処理
        /// </summary>
        /// <param name="item">アイテム</param>
        /// <param name="convertView">ビューコンバータ</param>
        /// <param name="parent">親</param>
        /// <param name="context">コンテキスト</param>
        /// <returns>ビュー</returns>
        protected override View GetCellCore(Xamarin.Forms.Cell item, View convertView, ViewGroup parent, Context context)
        {
            // The base class builds the native view, or reuses convertView.
            var cell = base.GetCellCore(item, convertView, parent, context);

            // ListViewのセルで選択時のハイライトの背景を変更
            cell.Background = ContextCompat.GetDrawable(Xamarin.Forms.Forms.Context, Resource.Drawable.selector_list_cell);
            // The background is set on every call, so recycled views get it as well.
            return cell;
        }
    }
}
