/*
 * Holds the state of a "don't show again" check button in the route-guidance confirmation dialog.
 * A command bound to the button toggles a boolean and swaps the check image between the active and
 * passive pictures so the two stay matched. The constructor starts both in the unchecked state.
 */
using System.Windows.Input;

using MapFan.Base;
using Xamarin.Forms;
using MapFan.Utility;
using MapFan.Resources;

namespace MapFan.Models.RouteSearch
{
    /// <summary>
    /// 経路案内確認ボタン表示モデル
    /// </summary>
    public class MFRouteGuideConfirmDialogItemModel : MFDataModelBase
    {
        /// <summary>
        /// 「次回から表示させない」チェック状態を指す変数
        /// </summary>
        private bool isDontAskFuture;

        /// <summary>
        /// 今後表示しないボタンチェック状態
        /// </summary>
        private ImageSource dontAskFutureCheckButton;

        /// <summary>
        /// 今後表示しないボタンチェック状態プロパティ
        /// </summary>
        public bool IsDontAskFuture
        {
            get
            {
                return this.isDontAskFuture;
            }
            set
            {
                SetProperty(ref this.isDontAskFuture, value, "IsDontAskFuture");
            }
        }

        /// <summary>
        /// 今後表示しないボタンイメージ
        /// </summary>
        public ImageSource DontAskFutureCheckButton
        {
            get
            {
                return this.dontAskFutureCheckButton;
            }
            set
            {
                SetProperty(ref this.dontAskFutureCheckButton, value, "DontAskFutureCheckButton");
            }
        }

        /// <summary>
        /// 今後表示しないボタン押下時処理
        /// </summary>
        public ICommand DontAskFutureTapped
        {
            get;
            private set;
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public MFRouteGuideConfirmDialogItemModel()
        {
            // Image and flag are both set to the unchecked state here; afterwards only
            // TapDontAskFuture keeps them in step, since assigning IsDontAskFuture directly does
            // not change the image.
            this.DontAskFutureCheckButton = MFUtility.ImagePath(Images.CommonCheckPassive);
            this.DontAskFutureTapped = new Command(this.TapDontAskFuture);
            this.IsDontAskFuture = false;
        }

        /// <summary>
        /// 今後表示しない
        /// </summary>
        private void TapDontAskFuture()
        {

            // The flag is flipped first and the image is then chosen from its new value: a false
            // flag becomes true and shows the active check image, a true flag becomes false and
            // shows the passive one.
            this.IsDontAskFuture = !this.IsDontAskFuture;
            if (this.IsDontAskFuture)
            {
                this.DontAskFutureCheckButton = MFUtility.ImagePath(Images.CommonCheckActive);
            }
            else
            {
                this.DontAskFutureCheckButton = MFUtility.ImagePath(Images.CommonCheckPassive);
            }
        }
    }
}
