/*
 * Spot info bar that grows in steps. SlideInSpotLabel shows only the label and slides the bar up
 * from below. Each tap on the label first widens the bar to half of BasePageHeight and then to all
 * of it. HiddenSpotInfoView slides the bar down and hides it. Every step change goes through
 * SetContentsStep, so the private step and MFSpotInfoViewModel.Instance.SubContentsStep stay
 * equal. The owner must set BasePageHeight and SpotLabelHeight first, because both start at 0.
 */
using System;
using System.Threading.Tasks;
using MapFan.Base;
using MapFan.ViewModels.SpotInfo;
using Xamarin.Forms;

namespace MapFan.Views.SpotInfo
{
    /// <summary>
    /// 地物情報バー（ラベル・中・全画面の段階で表示する）
    /// </summary>
    public partial class MFSpotInfoView : MFViewBase
    {
        /// <summary>
        /// 親ページの高さ
        /// </summary>
        public static readonly BindableProperty BasePageHeightProperty =
            BindableProperty.Create("BasePageHeight", typeof(double), typeof(MFSpotInfoView), 0d);

        /// <summary>
        /// 現在の表示ステップ
        /// </summary>
        private SpotContentsStep contentsStep = SpotContentsStep.Init;

        /// <summary>
        /// [MFSpotInfoViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFSpotInfoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 親ページの高さ
        /// </summary>
        public double BasePageHeight
        {
            // Backed by a BindableProperty, so the page can bind its own height here; the default
            // is 0.
            get { return (double)GetValue(BasePageHeightProperty); }
            set { SetValue(BasePageHeightProperty, value); }
        }

        /// <summary>
        /// 表示ステップのスキップ種別
        /// </summary>
        public SpotViewSkip SkipType { get; set; }

        /// <summary>
        /// ラベル表示時の高さ
        /// </summary>
        public double SpotLabelHeight { get; set; }

        /// <summary>
        /// ラベル表示でスライドインする
        /// </summary>
        public async Task SlideInSpotLabel()
        {
            IsVisible = true;
            // The details are hidden so that only the label shows; a tap at Label makes them
            // visible again.
            spotDetailLayout.IsVisible = false;
            HeightRequest = SpotLabelHeight;
            SetContentsStep(SpotContentsStep.Label);
            // The bar starts shifted down by its own height, so TranslateTo(0, 0) slides it up
            // that far; with a label height of 80, it moves 80 units.
            TranslationY = SpotLabelHeight;
            await this.TranslateTo(0, 0);
        }

        /// <summary>
        /// 非表示にする
        /// </summary>
        public async Task HiddenSpotInfoView()
        {
            // Only a bar that is showing slides down by its current Height before hiding; from
            // Init or Invisible it hides at once.
            if (contentsStep != SpotContentsStep.Init && contentsStep != SpotContentsStep.Invisible)
            {
                await this.TranslateTo(0, Height);
            }
            IsVisible = false;
            SetContentsStep(SpotContentsStep.Invisible);
        }

        /// <summary>
        /// ラベルタップで次の段階（ラベル→中→全画面）へ広げる
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void SpotLabelTapped(object sender, EventArgs e)
        {
            // Only Label and Middle advance, and a tap at any other step changes nothing. With
            // BasePageHeight 800, Label goes to 400 with details shown, and Middle goes to 800.
            switch (contentsStep)
            {
                case SpotContentsStep.Label:
                    spotDetailLayout.IsVisible = true;
                    HeightRequest = BasePageHeight / 2;
                    SetContentsStep(SpotContentsStep.Middle);
                    break;
                case SpotContentsStep.Middle:
                    HeightRequest = BasePageHeight;
                    SetContentsStep(SpotContentsStep.FullScreen);
                    break;
            }
        }

        /// <summary>
        /// 詳細項目タップ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">タップされた項目</param>
        private void DetailItemTapped(object sender, ItemTappedEventArgs e)
        {
            var command = MFSpotInfoViewModel.Instance.SpotInfoDetailViewModel.ItemTappedCommand;
            if (command.CanExecute(e.Item))
            {
                command.Execute(e.Item);
            }
        }

        /// <summary>
        /// 表示ステップを設定し、ViewModelへ通知する
        /// </summary>
        /// <param name="step">表示ステップ</param>
        private void SetContentsStep(SpotContentsStep step)
        {
            contentsStep = step;
            // The view model is told of every step change made here.
            MFSpotInfoViewModel.Instance.SubContentsStep = step;
        }
    }
}
