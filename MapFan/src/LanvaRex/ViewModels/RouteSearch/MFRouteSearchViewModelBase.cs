/*
 * Base view model for route search screens that shows and hides a search progress indicator
 * through Xamarin.Forms MessagingCenter. When the indicator is cancellable, its back and cancel
 * taps are forwarded to an overridable cancel hook. OpenIndicator subscribes to the two tap
 * messages and CloseIndicator removes those subscriptions, so taps only reach CancelRouteSearch
 * between the two calls. Protected fields hold a route type, search parameter and route id for
 * subclasses.
 */
using System;
using MapFan.Base;
using LanvaRex.Common.Message;
using MapFan.Models.RouteSearch;
using Xamarin.Forms;
using LibLanvaRexSdk.RouteSearch;
using LibMapFanSdk.RouteSearch;

namespace LanvaRex.ViewModels.RouteSearch
{
    /// <summary>
    /// 経路検索ビューモデルクラス
    /// </summary>
    public class MFRouteSearchViewModelBase : MFViewModelBase
    {
        /// <summary>指定検索のルートタイプ</summary>
        protected MFRouteSearchModel.MFRouteSearchRouteType specifiedConditionSearchRouteType;

        /// <summary>指定検索の検索条件</summary>
        protected MFXRouteSearchParameter specifiedConditionSearchParameter;

        /// <summary>指定検索のルートID</summary>
        protected string specifiedConditionRouteId;

        protected void OpenIndicator(string message, bool isCancel = true)
        {
            // The text and cancel flag are sent in this order as the message Parameter.
            object[] vMessage = {message, isCancel};
            MessagingCenter.Send(new MFPropertyChangedMessage
            {
                Message = MFPropertyChangedMessage.MFMessage.OpenRouteSearchIndicator,
                Parameter = vMessage
            }, MFPropertyChangedMessage.MFMessage.OpenRouteSearchIndicator.ToString());

            // Unsubscribing first stops repeated OpenIndicator calls from registering the handlers
            // twice, which would run CancelRouteSearch more than once per tap.
            if (isCancel) {
                UnsubscribeFromIndicatorMessages();
                SubscribeToIndicatorMessages();
            }
        }

        protected void CloseIndicator()
        {
            // Subscriptions are dropped before the close is sent; this also runs when
            // OpenIndicator never subscribed.
            UnsubscribeFromIndicatorMessages();

            MessagingCenter.Send(new MFPropertyChangedMessage
            {
                Message = MFPropertyChangedMessage.MFMessage.CloseRouteSearchIndicator
            }, MFPropertyChangedMessage.MFMessage.CloseRouteSearchIndicator.ToString());
        }

        /// <summary>
        /// Runs on a back or cancel tap while a cancellable indicator is open; the base version
        /// does nothing.
        /// </summary>
        protected virtual void CancelRouteSearch()
        {
            // オーバーライド用
        }

        /// <summary>
        /// インジケータメッセージ購読
        /// </summary>
        private void SubscribeToIndicatorMessages()
        {
            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.TapRouteSearchIndicatorBack.ToString(),
                sender => {
                    CancelRouteSearch();
                });

            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.TapRouteSearchIndicatorCancel.ToString(),
                sender => {
                    CancelRouteSearch();
                });
        }

        /// <summary>
        /// インジケータメッセージ購読解除
        /// </summary>
        private void UnsubscribeFromIndicatorMessages()
        {
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, 
                MFPropertyChangedMessage.MFMessage.TapRouteSearchIndicatorCancel.ToString());

            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, 
                MFPropertyChangedMessage.MFMessage.TapRouteSearchIndicatorBack.ToString());
        }
    }
}
