/*
 * Builds the help-screen list in two steps. LoadDataSource starts an asynchronous map-data load,
 * and the DataLoaded handler records the provider name and version, rebuilds DataSource from the
 * fixed title table and raises FinishedLoadDataSourceEvent. DataSource stays null until the first
 * load finishes, so callers should wait for the event before reading it.
 */
using System;
using System.Collections.Generic;
using LibMapFanSdk.Map;
using LibLanvaRexSdk.Map;

namespace MapFan.Models.Help
{
    /// <summary>
    /// ヘルプリストデータソース。
    /// </summary>
    public class MFHelpListDataSourceModel
    {
        #region Field

        private MFXOrbisManager orbisManager;

        /// <summary>
        /// Null until a load succeeds. LoadDataSource clears it again so that a version from an
        /// earlier load cannot reach the rebuilt list.
        /// </summary>
        private string orbisDataVersion;

        /// <summary>
        /// The fixed set of help entries and their display titles. CreateDataSource makes one row
        /// per entry, except that the map-data row can be skipped.
        /// </summary>
        private readonly Dictionary<MFHelpListItemType, string> helpContents = new Dictionary<MFHelpListItemType, string>
        {
            { MFHelpListItemType.GeneralQa , MapFan_Views_Help.GeneralQaLabel },
            { MFHelpListItemType.Inquiry , MapFan_Views_Help.InquiryLabel },
            { MFHelpListItemType.OrbisData , MapFan_Views_Help.OrbisDataLabel },
            { MFHelpListItemType.OpenSourceLicense , MapFan_Views_Help.OpenSourceLicenseLabel },
        };

        #endregion Field

        #region Property

        /// <summary>
        /// データソース。
        /// </summary>
        public List<MFHelpListItemModelBase> DataSource { get; private set; }

        #endregion Property

        #region Method

        /// <summary>
        /// コンストラクタ。Orbisデータの読込完了をOnCompleteOrbisLoadで受ける。
        /// </summary>
        public MFHelpListDataSourceModel()
        {
            this.orbisManager = new MFXOrbisManager();
            // The handler is attached only once, here, so every LoadDataSource call ends in
            // OnCompleteOrbisLoad.
            this.orbisManager.DataLoaded += this.OnCompleteOrbisLoad;
        }

        /// <summary>
        /// ヘルプリスト項目を取得する。
        /// </summary>
        public void LoadDataSource()
        {
            // Orbisデータバージョン削除
            this.orbisDataVersion = null;

            // Orbisデータ読込　→この処理が終了すると、OnCompleteOrbisLoadが呼ばれる
            this.orbisManager.LoadOrbis();
        }

        #endregion Method

        #region Event

        /// <summary>
        /// DataSourceの取得が終了した通知を行います。
        /// </summary>
        public event FinishedLoadDataSource FinishedLoadDataSourceEvent;

        #endregion Event

        #region Private Method

        /// <summary>
        /// ヘルプリスト一覧項目を作成する。
        /// </summary>
        /// <returns>ヘルプリスト一覧項目。</returns>
        private List<MFHelpListItemModelBase> CreateDataSource()
        {
            // データソースを生成
            List<MFHelpListItemModelBase> dataSource = new List<MFHelpListItemModelBase>();

            foreach (var help in this.helpContents)
            {
                // The map-data row is added only when a non-empty version string was obtained.
                // After a failed load the list simply has one fewer row.
                if (help.Key == MFHelpListItemType.OrbisData)
                {
                    // 地図データ情報
                    if (!string.IsNullOrEmpty(this.orbisDataVersion))
                    {
                        // Orbisデータバージョンが取得できた場合のみ追加する。
                        var model = new MFHelpListDataDisplayModel
                        {
                            ItemType = help.Key,
                            TitleLabel = help.Value,
                            DetailLabel = this.orbisDataVersion
                        };
                        dataSource.Add(model);
                    }
                }
                else
                {
                    // 共通
                    var model = new MFHelpListItemModel
                    {
                        ItemType = help.Key,
                        TitleLabel = help.Value
                    };
                    // Every other entry becomes a title-only row with no detail label.
                    dataSource.Add(model);
                }
            }

            return dataSource;
        }

        /// <summary>
        /// 地図データバージョン取得結果のイベントハンドラ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="args">イベント引数</param>
        private void OnCompleteOrbisLoad(object sender, MFXOrbisLoadEventArgs args)
        {
            // On success the detail text is the provider name followed directly by the data
            // version, with no separator between them.
            if (args.Result == MFXOrbisLoadResult.Success)
            {
                this.orbisDataVersion = args.Orbis.ProviderName + args.Orbis.DataVersion;
            }
            else
            {
                this.orbisDataVersion = null;
            }

            // DataSource is replaced with a new list and not updated in place, so any reference to
            // the old list keeps the old rows.
            this.DataSource = this.CreateDataSource();

            // Raised after both success and failure, once DataSource is set. Subscribers can
            // therefore always read DataSource in the handler.
            this.FinishedLoadDataSourceEvent?.Invoke(this, new EventArgs());
        }

        #endregion Private Method
    }
}
