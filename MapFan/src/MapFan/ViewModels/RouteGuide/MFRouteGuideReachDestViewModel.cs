/*
 * Single shared ViewModel for the near-destination display, whose one action is a tap command that
 * ends guidance. The private constructor limits creation to the lazy static field, so Instance is
 * the only way to reach it. The first tap after Initialize sends a DismissReachDest message
 * through MessagingCenter. Later taps only log until Initialize clears the guard flag again.
 */
using System;
using System.Windows.Input;
using MapFan.Base;
using LanvaRex.Common.Message;
using LibLog;
using Xamarin.Forms;

namespace MapFan.ViewModels.RouteGuide
{
    /// <summary>
    /// 目的地付近表示に関するViewModel
    /// </summary>
    internal class MFRouteGuideReachDestViewModel : MFViewModelBase
    {
        // インスタンスは、このクラス内でのみ生成します。
        // 外部からは、生成しません（== もちません）
        // インスタンス取得方法は、静的プロパティのみ。
        /// <summary>
        /// インスタンス(静的）
        /// </summary>
        static Lazy<MFRouteGuideReachDestViewModel> instance = new Lazy<MFRouteGuideReachDestViewModel>(() =>
        {
            // Lazy in its default mode builds the instance on the first read of Instance and gives
            // concurrent first reads the same object.
            return new MFRouteGuideReachDestViewModel();
        });

        /// <summary>
        /// タップ済みフラグ
        /// </summary>
        private bool isLabelTapped = false;

        /// <summary>
        /// インスタンスを返します。
        /// </summary>
        public static MFRouteGuideReachDestViewModel Instance
        {
            get { return instance.Value; }
        }

        /// <summary>
        /// 誘導終了ラベルタップ時のコマンド
        /// </summary>
        public ICommand FinishGuideLabelTappedCommand { get; private set; }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialize()
        {
            // タップ済みフラグを未クリックにしておく
            isLabelTapped = false;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MFRouteGuideReachDestViewModel()
        {
            FinishGuideLabelTappedCommand = new Command(TappedFinishGuideLabel);
        }

        /// <summary>
        /// 誘導終了ラベルタップ処理
        /// </summary>
        private void TappedFinishGuideLabel()
        {            
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Finish guide");
            // Example: a double tap logs twice but sends only one message. Initialize must run
            // again before another tap can send a message.
            if (isLabelTapped)
            {
                return;
            }
            isLabelTapped = true;
            Dismiss();
        }

        /// <summary>
        /// 誘導終了メッセージを送信する。
        /// </summary>
        private void Dismiss()
        {
            // The message object is also the sender, so subscribers must use
            // MFPropertyChangedMessage as the sender type and the ToString name of
            // DismissReachDest as the key.
            MessagingCenter.Send(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.DismissReachDest },
                MFPropertyChangedMessage.MFMessage.DismissReachDest.ToString());
        }

    }
}
