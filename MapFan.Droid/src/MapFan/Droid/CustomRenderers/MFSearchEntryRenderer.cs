/*
 * Makes the keyboard's action key a Search key on the native edit control. When that key is
 * pressed, the entry is unfocused and the first MFEntryCompletedBehavior attached to the
 * MFSearchEntry is run, instead of inserting a line break.
 */
using MapFan.Behaviors;
using MapFan.Views.CustomRenderers;
using System;
using Android.Views.InputMethods;
using Android.Widget;
using Xamarin.Forms.Platform.Android;
using ElementChangedEventArgs = Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Entry>;
using TextView = Android.Widget.TextView;
using Xamarin.Forms;

namespace MapFan.Droid.CustomRenderers
{
    /// <summary>
    /// 検索用のEnterが押された場合に改行コードではなく、Behaviorを呼び出すようにする
    /// Entryコントロールは使用しないこととする
    /// 引数のe.NewElementを使用してES2 API対応の処理追加が可能
    /// </summary>
    public class MFSearchEntryRenderer : EntryRenderer
    {
        /// <summary>
        /// 表示完了通知でレイアウトファイルの描画完了時に通知される
        /// </summary>
        /// <param name="e">e</param>
        protected override void OnElementChanged(ElementChangedEventArgs e)
        {
            base.OnElementChanged(e);

            // With no native control yet, neither the search key nor the handler is set up.
            if (Control != null)
            {
                Control.ImeOptions = ImeAction.Search;
                Control.EditorAction += (sender, args) =>
                {
                    if (args.ActionId == ImeAction.Search)
                    {
                        // The direct cast requires the element to be an MFSearchEntry; any other
                        // Entry throws at the key press.
                        var mfEntry = (MFSearchEntry)Element;
                        foreach (var behavior in mfEntry.Behaviors)
                        {
                            if (behavior is MFEntryCompletedBehavior mes)
                            {
                                // The entry loses focus before the behavior runs.
                                mfEntry.Unfocus();
                                mes.OnEntryCompleted(this, EventArgs.Empty);

                                // Only the first matching behavior is run; later ones in the list
                                // are skipped.
                                return;
                            }
                        }
                    }
                };
            }
        }
    }
}
