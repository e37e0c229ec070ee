/*
 * Serves the map's zoom buttons as one shared instance. It exposes the plus and minus button
 * images and two commands. Each command does no work here and calls the shared map control model
 * to step the scale up or down. The private constructor means every binding goes through Instance,
 * so all views share the same commands.
 */
using System;
using System.Windows.Input;
using LanvaRex.Models.Map;
using MapFan.Resources;
using MapFan.Base;
using MapFan.Utility;
using Xamarin.Forms;

namespace MapFan.ViewModels.Map
{
    /// <summary>
    /// 地図画面 地図縮尺変更ボタンビューのViewModel
    /// </summary>
    internal class MFMapChangeScaleViewModel : MFViewModelBase
    {
        /// <summary>
        /// インスタンス(静的）
        /// </summary>
        static Lazy<MFMapChangeScaleViewModel> instance = new Lazy<MFMapChangeScaleViewModel>(() =>
        {
            // Lazy creates the single instance on the first read of Instance. Lazy's default mode
            // makes concurrent first reads get the same object.
            return new MFMapChangeScaleViewModel();
        });

        /// <summary>
        /// インスタンスを返します。
        /// </summary>
        public static MFMapChangeScaleViewModel Instance
        {
            get { return instance.Value; }
        }

        /// <summary>
        /// 拡大ボタン画像
        /// </summary>
        public ImageSource ChangeScalePlusImage
        {
            // The image is looked up again through MFUtility on every read, not cached here.
            get { return MFUtility.Image(Images.MapChangeScalePlus); }
        }

        /// <summary>
        /// 縮小ボタン画像
        /// </summary>
        public ImageSource ChangeScaleMinusImage
        {
            get { return MFUtility.Image(Images.MapChangeScaleMinus); }
        }

        /// <summary>
        /// 拡大ボタンタップ時のコマンド
        /// </summary>
        public ICommand ChangeScalePlusTappedCommand { get; private set; }

        /// <summary>
        /// 縮小ボタンタップ時のコマンド
        /// </summary>
        public ICommand ChangeScaleMinusTappedCommand { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MFMapChangeScaleViewModel()
        {
            // The commands carry no state. Each tap calls MFMapControlModel.Instance at that
            // moment.
            ChangeScalePlusTappedCommand = new Command(() => MFMapControlModel.Instance.ChangeScaleRatePlus());
            ChangeScaleMinusTappedCommand = new Command(() => MFMapControlModel.Instance.ChangeScaleRateMinus());
        }
    }
}
