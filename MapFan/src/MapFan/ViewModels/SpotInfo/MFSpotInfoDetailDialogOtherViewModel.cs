/*
 * Builds the data and behaviour of a small dialog offering three actions for a spot: register it
 * as home, as work, or as a contact. The constructor fills a fixed three-item list, wires the tap
 * command and computes the dialog's requested height from the list length. A tap runs
 * TappedDialogOtherItem, which logs the choice, records an analytics event and broadcasts a
 * MessagingCenter message for other code to act on. It then sends a second message that closes the
 * dialog. The view model only announces the choice; it does no registration itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using MapFan.Base;
using LanvaRex.Common.Message;
using MapFan.Models.SpotInfo;
using MapFan.Resources;
using MapFan.Utility;

using LibGoogleAnalytics;
using LibLog;

using Xamarin.Forms;

namespace MapFan.ViewModels.SpotInfo
{
    /// <summary>
    /// スポット情報詳細ダイアログ(その他)のビューモデル.
    /// </summary>
	internal class MFSpotInfoDetailDialogOtherViewModel : MFViewModelBase
    {
		/// <summary>
		/// タイトル.
		/// </summary>
		private string dialogOtherTitle;

		/// <summary>
		/// リストモデル.
		/// </summary>
		private List<MFSpotInfoDetailDialogOtherItemModel> dialogOtherItemList;

		/// <summary>
		/// ダイアログ高さ.
		/// </summary>
		private double dialogOtherHeightRequest;

        /// <summary>
        /// タイトルを取得/設定.
        /// </summary>
        /// <value>タイトルを<see cref="dialogOtherTitle"/>.</value>
		public string DialogOtherTitle 
		{
			get { return dialogOtherTitle; }
			set { SetProperty(ref dialogOtherTitle, value); }
		}
            
        /// <summary>
        /// ダイアログの項目リストを取得/設定.
        /// </summary>
        /// <value>DialogOtherItemModelのリスト<see cref="dialogOtherItemList"/>.</value>
		public List<MFSpotInfoDetailDialogOtherItemModel> DialogOtherItemList
		{
			get { return dialogOtherItemList; }
			set { SetProperty(ref dialogOtherItemList, value); }
		}


        /// <summary>
        /// ダイアログの項目がタップされた.
        /// </summary>
        /// <value>DialogOtherItemTappedを<see cref="ICommand"/> .</value>
		public ICommand DialogOtherItemTappedCommand { get; private set; }

        /// <summary>
        /// ダイアログの高さ.
        /// </summary>
        /// <value>ダイアログの高さを<see cref="dialogOtherHeightRequest"/>.</value>
		public double DialogOtherHeightRequest
		{
			get { return dialogOtherHeightRequest; }
			set { SetProperty(ref dialogOtherHeightRequest, value); }
		}

        /// <summary>
        /// ビューモデルを初期化する.
        /// </summary>
		public MFSpotInfoDetailDialogOtherViewModel()
		{
			//初期化
			DialogOtherTitle = Strings.SpotInfoDetailDialogOtherTitle;
			// The list is fixed at three entries, and its Count drives the height calculation
			// below, so adding or removing an item here changes the dialog height automatically.
			// Each item's Type selects the switch branch in TappedDialogOtherItem.
			DialogOtherItemList = new List<MFSpotInfoDetailDialogOtherItemModel>{
				new MFSpotInfoDetailDialogOtherItemModel(){
					Type = MFSpotInfoDetailDialogOtherItemModel.MFOtherType.RegisterHome, 
					Icon = MFUtility.Image (Images.SpotInfoDialogHome),
					Label =	Strings.SpotInfoDetailDialogOtherCellRegisterHome
				},
				new MFSpotInfoDetailDialogOtherItemModel(){
					Type = MFSpotInfoDetailDialogOtherItemModel.MFOtherType.RegisterWork,
					Icon = MFUtility.Image (Images.SpotInfoDialogWork),
					Label =	Strings.SpotInfoDetailDialogOtherCellRegisterWork
				},
				new MFSpotInfoDetailDialogOtherItemModel(){
					Type = MFSpotInfoDetailDialogOtherItemModel.MFOtherType.RegisterContact,
					Icon = MFUtility.Image (Images.SpotInfoDialogContact),
					Label =	Strings.SpotInfoDetailDialogOtherCellRegisterContact
				},
			};
			// The command receives the tapped item model as its parameter, so the view must pass
			// the bound item when it executes the command. Otherwise the null check in the handler
			// makes the tap do nothing.
			DialogOtherItemTappedCommand = new Command<MFSpotInfoDetailDialogOtherItemModel>(TappedDialogOtherItem);

			//リストの長さで高さを計算
			int baseHeight = Convert.ToInt32 (Dimensions.CellHeight54) * DialogOtherItemList.Count;
			// With h as the integer-converted cell height, the three items give 3h. Only Android
			// adds the converted footer margin on top of that.
			if (Device.OS == TargetPlatform.Android) {
				//padding: 10,10,10,0を考慮して一番下にスペース枠を設ける
				baseHeight += Convert.ToInt32 (Dimensions.ListViewFooterMargin);
			}

			// Assigned after the list is built, because the value depends on
			// DialogOtherItemList.Count.
			DialogOtherHeightRequest = baseHeight;
		}

        /// <summary>
        /// ダイアログの項目がタップされた.
        /// </summary>
		private void TappedDialogOtherItem(MFSpotInfoDetailDialogOtherItemModel item)
		{
			// A null item returns before Dismiss, so the dialog stays open.
			if (item == null)
			{
				return;
			}

			// A Type with no matching case skips logging and messaging but still falls through to
			// Dismiss, so the dialog closes anyway.
			switch (item.Type)
			{
				case MFSpotInfoDetailDialogOtherItemModel.MFOtherType.RegisterHome:
				{
					// 自宅に登録する場所(Googleアナリティクスに記録)
					MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Info, "Register home spot");
					// Each branch follows the same order: log, analytics event, then a message
					// sent with the message object as sender and the enum name as its string key.
					// Subscribers must use the same type and key to receive it.
					MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategorySpotInfo, GoogleAnalytics.GAActionRegisterHome, String.Empty);

					// メッセージを送る
					MessagingCenter.Send(new MFPropertyChangedMessage(){
						Message = MFPropertyChangedMessage.MFMessage.RegisterHomeSpot
					}, MFPropertyChangedMessage.MFMessage.RegisterHomeSpot.ToString());
				}
				break;

				case MFSpotInfoDetailDialogOtherItemModel.MFOtherType.RegisterWork:
				{
					// 職場に登録する場所(Googleアナリティクスに記録)
					MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Info, "Register work spot");
					MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategorySpotInfo, GoogleAnalytics.GAActionRegisterWork, String.Empty);

					// メッセージを送る
					MessagingCenter.Send(new MFPropertyChangedMessage(){
						Message = MFPropertyChangedMessage.MFMessage.RegisterWorkSpot
					}, MFPropertyChangedMessage.MFMessage.RegisterWorkSpot.ToString());
				}
				break;

				case MFSpotInfoDetailDialogOtherItemModel.MFOtherType.RegisterContact:
				{
					// 連絡先に登録する場所(Googleアナリティクスに記録)
					MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Info, "Register contact spot");
					MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategorySpotInfo, GoogleAnalytics.GAActionRegisterContact, String.Empty);

					// メッセージを送る
					MessagingCenter.Send(new MFPropertyChangedMessage(){
						Message = MFPropertyChangedMessage.MFMessage.RegisterContactSpot
					}, MFPropertyChangedMessage.MFMessage.RegisterContactSpot.ToString());
				}
				break;
			}

			//ダイアログを消す
			Dismiss ();
		}

        /// <summary>
        /// ダイアログを消す.
        /// </summary>
		private void Dismiss()
		{
			//ダイアログを消す
			MessagingCenter.Send (new MFShowCommonViewMessage(){
				Message = MFShowCommonViewMessage.MFMessage.DialogClose
			}, MFShowCommonViewMessage.MFMessage.DialogClose.ToString());
        }
    }
}
