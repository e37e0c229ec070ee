/*
 * Drives the page where the user picks internal storage or an SD card as the map data save folder.
 * DataInfo is supplied through its setter; when it is present, OnAppearing builds the description
 * and requirement texts from it. ChangeButtonStyle then shows and enables each button by comparing
 * the SDK model's free space with the required size plus a 1% margin. Choosing a storage pushes a
 * confirmation page with the matching MFXDownloadSaveFolderType, and the recalculation command
 * refreshes the buttons. The back paths call Dismiss, which disposes the download model before
 * popping. The buttons share canExecuteCommand, which is reset on each appearance.
 */
using System.Windows.Input;
using LibMapFanSdk.Download;
using MapFan.Base;
using MapFan.Common;
using MapFan.Models.DataManager;
using MapFan.Pages.DataManager;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;
using System;
using LibGoogleAnalytics;
using LibLanvaRexSdk.Download;

namespace MapFan.ViewModels.DataManager
{
    /// <summary>
    /// 保存先ページのViewModelクラス
    /// </summary>
    internal class MFSelectSaveFolderTypeViewModel : MFViewModelBase
    {
        #region フィールド

        /// <summary>
        /// フィールド - ヘッダーイメージ
        /// - 初期値は戻るボタン(白)
        /// </summary>
        private ImageSource headerImage
            = Utility.MFUtility.Image( Resources.Images.CommonBackWhite );

        /// <summary>
        /// フィールド - 保存先説明文
        /// </summary>
        private string saveFolderDescription = "";

        /// <summary>
        /// フィールド - 保存先情報
        /// </summary>
        private string saveFolderInfo = "";

        /// <summary>
        /// フィールド - 本体ストレージボタンタイトル
        /// </summary>
        private string internalStorageButtonTitle = "";

        /// <summary>
        /// フィールド - SDカードボタンタイトル
        /// </summary>
        private string sdCardButtonTitle = "";

        /// <summary>
        /// フィールド - ダウンロードモデル
        /// </summary>
        private MFLibSdkDownloaderModel downloadModel = new MFLibSdkDownloaderModel();

        /// <summary>
        /// ボタン処理実行可否
        /// </summary>
        /// <remarks>保存先ページを閉じた際に<c>true</c>、それ以外でボタンタップ処理実行時に<c>false</c>とする。</remarks>
        private bool canExecuteCommand = true;

        /// <summary>
        /// フィールド - 端末内ストレージボタン表示/非表示
        /// </summary>
        private bool isVisibleInternalStorageButton;

        /// <summary>
        /// フィールド - 端末内ストレージボタン有効/無効
        /// </summary>
        private bool isEnabledInternalStorageButton;

        /// <summary>
        /// フィールド - SDカードボタン表示/非表示
        /// </summary>
        private bool isVisibleSdCardButton;

        /// <summary>
        /// フィールド - SDカードボタン有効/無効
        /// </summary>
        private bool isEnabledSdCardButton;

        #endregion フィールド

        /// <summary>
        /// Navigation of the hosting page, used to push the confirmation page and by Dismiss.
        /// </summary>
        private INavigation navigation;

        #region プロパティ

        /// <summary>
        /// プロパティ - ヘッダーイメージ
        /// </summary>
        public ImageSource HeaderImage
        {
            get { return this.headerImage; }
            set { SetProperty( ref this.headerImage, value ); }
        }

        /// <summary>
        /// プロパティ - 保存先説明文
        /// </summary>
        public string SaveFolderDescription{
            get { return this.saveFolderDescription; }
            set { SetProperty( ref this.saveFolderDescription, value ); }
        }

        /// <summary>
        /// プロパティ - 保存先情報
        /// </summary>
        public string SaveFolderInfo
        {
            get { return this.saveFolderInfo; }
            set { SetProperty( ref this.saveFolderInfo, value ); }
        }

        /// <summary>
        /// プロパティ - 本体ストレージボタンタイトル
        /// </summary>
        public string InternalStorageButtonTitle
        {
            get { return this.internalStorageButtonTitle; }
            set { SetProperty( ref this.internalStorageButtonTitle, value ); }
        }

        /// <summary>
        /// プロパティ - SDカードボタンタイトル
        /// </summary>
        public string SdCardButtonTitle
        {
            get { return this.sdCardButtonTitle; }
            set { SetProperty( ref this.sdCardButtonTitle, value ); }
        }

        /// <summary>
        /// プロパティ - 端末内ストレージボタン表示/非表示
        /// </summary>
        public bool IsVisibleInternalStorageButton
        {
            get { return this.isVisibleInternalStorageButton; }
            set { SetProperty( ref this.isVisibleInternalStorageButton, value ); }
        }

        /// <summary>
        /// プロパティ - 端末内ストレージボタン有効/無効
        /// </summary>
        public bool IsEnabledInternalStorageButton
        {
            get { return this.isEnabledInternalStorageButton; }
            set { SetProperty( ref this.isEnabledInternalStorageButton, value ); }
        }

        /// <summary>
        /// プロパティ - SDカードボタン表示/非表示
        /// </summary>
        public bool IsVisibleSdCardButton
        {
            get { return this.isVisibleSdCardButton; }
            set { SetProperty( ref this.isVisibleSdCardButton, value ); }
        }

        /// <summary>
        /// プロパティ - SDカードボタン有効/無効
        /// </summary>
        public bool IsEnabledSdCardButton
        {
            get { return this.isEnabledSdCardButton; }
            set { SetProperty( ref this.isEnabledSdCardButton, value ); }
        }

        /// <summary>
        /// プロパティ - ダウンロードモデルのダウンロード済みのデータ情報
        /// </summary>
        public MFXDataInfo DataInfo { private get; set; }

        /// <summary>
        /// プロパティ - 端末内ストレージタップ時のコマンド
        /// </summary>
        public ICommand InternalStorageButtonTappedCommand { get; private set; }

        /// <summary>
        /// プロパティ - SDカードタップ時のコマンド
        /// </summary>
        public ICommand SdCardButtonTappedCommand { get; private set; }

        /// <summary>
        /// プロパティ - 右上じゃなくて、一番下の戻るボタンタップ時のコマンド
        /// </summary>
        public ICommand BackButtonTappedCommand { get; private set; }

        /// <summary>
        /// プロパティ - 空き容量再計算ボタンタップ時のコマンド
        /// </summary>
        public ICommand CalcFreeSizeButtonTappedCommand { get; private set; }
        #endregion プロパティ

        #region プライベートコンストラクタ

        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        /// <remarks>
        /// 引数に<c>INavigation</c>が不要なためprivate。
        /// </remarks>
        private MFSelectSaveFolderTypeViewModel()
        {
            return;
        }

        #endregion プライベートコンストラクタ


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigation">ナビゲーション</param>
        public MFSelectSaveFolderTypeViewModel( INavigation navigation )
        {
            //===== 共通 ===========================
            //ポップアップ中は、戻るボタンタップ時の処理無効
            this.EnablePopoutViewByBackTapped = false;

            this.navigation = navigation;

            // ダウンロードモデルの初期化
            // null: インスタンス作成
            // otherwise: 何もしない
            downloadModel = downloadModel ?? new MFLibSdkDownloaderModel();

            // 端末内ストレージボタンタップ時のコマンド
            InternalStorageButtonTappedCommand = new Xamarin.Forms.Command( OnInternalStorageButton );
            // SDカードタップ時のコマンド
            SdCardButtonTappedCommand = new Xamarin.Forms.Command( OnSdCardButton );
            // 左上の戻るボタンタップ時のコマンド
            BackButtonTappedCommand = new Xamarin.Forms.Command( OnBackButton );
            // 空き容量再計算ボタンタップ時のコマンド
            CalcFreeSizeButtonTappedCommand = new Xamarin.Forms.Command( OnCalcFreeSizeButton );
            return;
        }

        #endregion コンストラクタ


        #region 抽象メソッドの実装

        /// <summary>
        /// Page表示時処理
        /// </summary>
        /// <remarks>Pageクラスのメソッドを転送</remarks>
        protected override void OnAppearing()
        {
            // データ情報が存在している場合のみ
            if ( this.DataInfo != null)
            {
                // Skipped when DataInfo is null, which leaves the texts empty and both buttons
                // hidden and disabled, as initialised.
                this.SaveFolderDescription = CreateDescriptionString();
                this.SaveFolderInfo = CreateInfoString();
                ChangeButtonStyle();
            }
            // Runs whether or not DataInfo is set, so the buttons are re-armed after returning
            // from the confirmation page.
            canExecuteCommand = true;
            MFAnalytics.Instance.TrackingView(Resources.GoogleAnalytics.GAScreenDataManagerSelectSaveFolder);
            return;
        }

        /// <summary>
        /// 一番下の戻るボタンの処理を無効化
        /// </summary>
        /// <remarks>Pageクラスのメソッドを転送</remarks>
        protected override void DisabledTappedBack()
        {
            // OKボタンと同じ処理になるように変更
            // 二重起動防止
            if ( ! canExecuteCommand )
            {
                return;
            }
            // 二重起動防止
            canExecuteCommand = false;

            // Uses the same guard and Dismiss as the bottom back button.
            this.Dismiss();
            return;
        }
        #endregion 抽象メソッドの実装


        #region プライベートメソッド

        public async void Dismiss()
        {
            // The model is disposed and cleared before the pop starts. ChangeButtonStyle reads
            // this model, so it relies on Dismiss not having run yet.
            downloadModel.Dispose();
            downloadModel = null;

			await this.navigation.PopAsync();
        }

        /// <summary>
        /// 保存先ページの文字列作成処理
        /// </summary>
        /// <remarks>暫く地図データの情報は本番サーバが完成しないため、頂いた推算値に基づいて計算で賄う</remarks>
        /// <returns>保存先ページ説明文</returns>
        private string CreateDescriptionString()
        {
            // 推算値分だけ容量を確保する（サーバから頂く地図データ情報の1%増し）
            string convertedFreeSize = MFConvertUtil.ConvertByte(Convert.ToInt64( ( DataInfo.TotalDecompressFileSize + DataInfo.MaxZipFileSize ) * 1.01 ) );
            // The resource format receives the total requirement as {0}. Example: a
            // TotalDecompressFileSize of 1,000,000,000 and a MaxZipFileSize of 200,000,000 give
            // 1,200,000,000 × 1.01 = 1,212,000,000 bytes, which MFConvertUtil.ConvertByte turns
            // into display text.
            return String.Format(Strings.DataManagerSaveFolderDescription, convertedFreeSize );
        }

        /// <summary>
        /// 保存先ページの文字列作成処理
        /// </summary>
        /// <remarks>暫く地図データの情報は本番サーバが完成しないため、頂いた推算値に基づいて計算で賄う</remarks>
        /// <returns>保存先ページ空き容量情報</returns>
        private string CreateInfoString()
        {
            // 推算値分だけ容量を確保する（サーバから頂く地図データ情報の1%増し）
            string requirementFreeSize = MFConvertUtil.ConvertByte(Convert.ToInt64( ( DataInfo.TotalDecompressFileSize + DataInfo.MaxZipFileSize ) * 1.01 ) );
            // The same 1% margin is applied to each part on its own. With the example above,
            // 1,000,000,000 becomes 1,010,000,000 and 200,000,000 becomes 202,000,000.
            string requirementDecompressSize = MFConvertUtil.ConvertByte(Convert.ToInt64( DataInfo.TotalDecompressFileSize * 1.01));
            string requirementZipSize = MFConvertUtil.ConvertByte(Convert.ToInt64( DataInfo.MaxZipFileSize * 1.01));

            // The format receives the total, decompressed and zip requirements as {0}, {1} and
            // {2}.
            return String.Format(Strings.DataManagerSaveFolderInfo, requirementFreeSize, requirementDecompressSize, requirementZipSize );
        }

        /// <summary>
        /// ボタンスタイルの作成
        /// </summary>
        private void ChangeButtonStyle()
        {
            // 空き容量取得
            long freeSizeInternalStorage = downloadModel.FreeSizeInternalStorage;
            // Sizes are bytes as returned by the model; a negative media value is treated below as
            // no SD card present.
            long freeSizeMountedMediaStorage = downloadModel.FreeSizeMountedMediaStorage;
            // 推算値分だけ容量を確保する（サーバから頂く地図データ情報の1%増し）
            long requirementFreeSize = Convert.ToInt64( ( DataInfo.TotalDecompressFileSize + DataInfo.MaxZipFileSize ) * 1.01 );
            // These requirements use the same arithmetic as CreateInfoString but stay numeric for
            // comparison, and Convert.ToInt64 rounds each double to the nearest whole byte. The
            // button titles below are formatted twice: first the storage label and the free-size
            // format are joined, then that result is used as a format whose {0} receives the
            // converted free size, so the free-size resource must carry that placeholder.
            long requirementDecompressSize = Convert.ToInt64( DataInfo.TotalDecompressFileSize * 1.01 );
            long requirementZipSize = Convert.ToInt64( DataInfo.MaxZipFileSize * 1.01 );

            // 端末内ストレージボタン文字列作成
            string stringFormat = String.Format( "・{0}\n{1}", Strings.DataManagerInternalStorage, Strings.DataManagerFreeSizeFormat );
            // 単位を適時変更して文字列作成
            this.InternalStorageButtonTitle = String.Format( stringFormat, MFConvertUtil.ConvertByte( freeSizeInternalStorage ) );
            // 本体ストレージ側のボタンは必ず表示
            this.IsVisibleInternalStorageButton = true;
            // 容量オーバーの場合はタップ不可に設定
            this.IsEnabledInternalStorageButton = false;

            // 端末内ストレージ空き容量 > 確保したい容量
            if ( freeSizeInternalStorage > requirementFreeSize )
            {
                // The comparison is strict, so free space equal to the requirement leaves the
                // button disabled. With a requirement of 1,212,000,000 bytes and 300,000,000 bytes
                // free, internal storage stays disabled.
                this.IsEnabledInternalStorageButton = true;
            }

            // The SD button starts hidden and disabled on every call, so a card that is no longer
            // reported disappears after a recalculation.
            this.IsVisibleSdCardButton = false;
            // 容量オーバーの場合はタップ不可に設定
            this.IsEnabledSdCardButton = false;
            // SDカードが刺さっている場合
            if ( freeSizeMountedMediaStorage >= 0 )
            {
                // SDカードボタン文字列作成
                stringFormat = String.Format( "・{0}\n{1}", Strings.DataManagerSdCard, Strings.DataManagerFreeSizeFormat );
                // 単位を適時変更して文字列作成
                this.SdCardButtonTitle = String.Format( stringFormat, MFConvertUtil.ConvertByte( freeSizeMountedMediaStorage ) );

                // A card with zero free bytes is still shown, but it stays disabled.
                this.IsVisibleSdCardButton = true;
                // SDカード空き容量 > 展開後の容量 かつ 端末内ストレージ空き容量 > ZIPの容量
                if ( freeSizeMountedMediaStorage > requirementDecompressSize
                        && freeSizeInternalStorage > requirementZipSize )
                {
                    // Example: 2,000,000,000 bytes free on the card and 300,000,000 in internal
                    // storage pass both checks against 1,010,000,000 and 202,000,000, so the card
                    // can be selected while internal storage cannot.
                    this.IsEnabledSdCardButton = true;
                }
            }
        }

        /// <summary>
        /// 保存先確認ページへの遷移処理
        /// </summary>
        /// <param name="type">保存フォルダのタイプ</param>
        private void PushAsyncConfirmPage(MFXDownloadSaveFolderType type)
        {
            // The chosen folder type is handed to the confirmation page. The push is not awaited,
            // and canExecuteCommand stays false until this page appears again.
            MFConfirmSelectSaveFolderTypePage page = new MFConfirmSelectSaveFolderTypePage();
            page.SaveFolderType = type;
			this.navigation.PushAsync( page );
        }
        #endregion プライベートメソッド


        #region イベントハンドラ
        /// <summary>
        /// 端末内ストレージボタンのコマンド処理
        /// </summary>
        /// <param name="sender">メッセージ送信Object</param>
        private void OnInternalStorageButton( object sender )
        {
            // ボタン二重起動防止
            if ( ! canExecuteCommand )
            {
                return;
            }
            // ボタン二重起動防止
            canExecuteCommand = false;

            // The handler itself does not re-check free space before moving on.
            PushAsyncConfirmPage( MFXDownloadSaveFolderType.InternalStorage );
        }

        /// <summary>
        /// SDカードボタンのコマンド処理
        /// </summary>
        /// <param name="sender">メッセージ送信Object</param>
        private void OnSdCardButton( object sender )
        {
            // ボタン二重起動防止
            if ( ! canExecuteCommand )
            {
                return;
            }
            // ボタン二重起動防止
            canExecuteCommand = false;

            PushAsyncConfirmPage( MFXDownloadSaveFolderType.SdCard );
        }

        /// <summary>
        /// 空き容量再計算ボタンのコマンド処理
        /// </summary>
        /// <param name="sender">メッセージ送信Object</param>
        private void OnCalcFreeSizeButton( object sender )
        {
            // ボタン二重起動防止
            if ( ! canExecuteCommand )
            {
                return;
            }
            // ボタン二重起動防止
            canExecuteCommand = false;

            // Recalculates from the model's current free sizes without rebuilding the texts taken
            // from DataInfo.
            ChangeButtonStyle();

            // Re-armed straight away because this command stays on the same page.
            canExecuteCommand = true;
        }

        /// <summary>
        /// 戻るボタンのコマンド処理
        /// </summary>
        /// <param name="sender">メッセージ送信Object</param>
        private void OnBackButton( object sender )
        {
            // ボタン二重起動防止
            if ( ! canExecuteCommand )
            {
                return;
            }
            // ボタン二重起動防止
            canExecuteCommand = false;

            // As with the hardware back path, this disposes the model before popping.
            this.Dismiss();
        }
        #endregion イベントハンドラ
    }
}
