/*
 * Picks the row layout for search lists: group headers, the nearby, history and jump list cells,
 * and the result list cells. It decides from each item's model type and, for headers, from
 * HeaderType. Twelve templates are created once in the constructor and reused on every call.
 * Checks run top to bottom and the first match returns, so within each base-type branch the
 * specialised models are tested before that base's generic fallback. A null item, an unlisted
 * header type or a model outside the three handled families throws ArgumentException.
 */
using System;
using MapFan.Models.Search;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Selectors.Search
{
    public class MFSearchListItemSelector : DataTemplateSelector
    {
        /// <summary>ヘッダ部空状態表示DataTemplate</summary>
        private readonly DataTemplate mfSearchListEmptyHeaderView;
        /// <summary>ヘッダ部汎用表示DataTemplate</summary>
        private readonly DataTemplate mfSearchListGenericHeaderView;
        /// <summary>汎用セル表示DataTemplate</summary>
        private readonly DataTemplate mfSearchListGenericCellView;
        /// <summary>検索結果追加読込セル表示DataTemplate</summary>
        private readonly DataTemplate mfSearchListSearchResultAddReadCellView;
        /// <summary>連絡先検索結果施設名表示DataTemplate</summary>
        private readonly DataTemplate mfSearchListContactInfoNameCellView;
        /// <summary>連絡先検索結果住所表示DataTemplate</summary>
        private readonly DataTemplate mfSearchListContactInfoAddressCellView;
        /// <summary>連絡先検索結果電話番号表示DataTemplate</summary>
        private readonly DataTemplate mfSearchListContactInfoTelNumberCellView;
        /// <summary>移動セル表示DataTemplate</summary>
        private readonly DataTemplate mfSearchListJumpCellView;
        /// <summary>履歴検索・他機能からの移動セル表示DataTemplate</summary>
        private readonly DataTemplate mfSearchListHistoryCellView;
        /// <summary>検索結果一覧汎用セル表示DataTemplate</summary>
        private readonly DataTemplate mfSearchResultListGenericCellView;
        /// <summary>パーキング・駐車場検索結果一覧セル表示DataTemplate</summary>
        private readonly DataTemplate mfSearchResultListParkingCellView;
        /// <summary>ガソリンスタンド検索結果一覧セル表示DataTemplate</summary>
        private readonly DataTemplate mfSearchResultListGasStationCellView;

        /// <summary>
        /// Building all templates up front means each call only compares types and returns a shared
        /// instance, never allocating a new DataTemplate per row.
        /// </summary>
        public MFSearchListItemSelector()
        {
            this.mfSearchListEmptyHeaderView = new DataTemplate(typeof(Views.Search.MFSearchListEmptyHeaderView));
            this.mfSearchListGenericHeaderView = new DataTemplate(typeof(Views.Search.MFSearchListGenericHeaderView));
            this.mfSearchListGenericCellView = new DataTemplate(typeof(Views.Search.MFSearchListGenericCellView));
            this.mfSearchListSearchResultAddReadCellView = new DataTemplate(typeof(Views.Search.MFSearchListSearchResultAddReadCellView));
            this.mfSearchListContactInfoNameCellView = new DataTemplate(typeof(Views.Search.MFSearchListContactInfoNameCellView));
            this.mfSearchListContactInfoAddressCellView = new DataTemplate(typeof(Views.Search.MFSearchListContactInfoAddressCellView));
            this.mfSearchListContactInfoTelNumberCellView = new DataTemplate(typeof(Views.Search.MFSearchListContactInfoTelNumberCellView));
            this.mfSearchListJumpCellView = new DataTemplate(typeof(Views.Search.MFSearchListJumpCellView));
            this.mfSearchListHistoryCellView = new DataTemplate(typeof(Views.Search.MFSearchListHistoryCellView));
            this.mfSearchResultListGenericCellView = new DataTemplate(typeof(Views.Search.MFSearchResultListGenericCellView));
            this.mfSearchResultListParkingCellView = new DataTemplate(typeof(Views.Search.MFSearchResultListParkingCellView));
            this.mfSearchResultListGasStationCellView = new DataTemplate(typeof(Views.Search.MFSearchResultListGasStationCellView));
        }

        protected override DataTemplate OnSelectTemplate(Object item, BindableObject container)
        {
            if (null == item) {
                throw new ArgumentException();
            }

            // Group models are resolved by HeaderType alone and return before the cell checks
            // below, so a new header kind must be added to this switch or it throws.
            if (item is MFSearchGroupListModel) {
                //グループセル
                switch (((MFSearchGroupListModel)item).HeaderType) {
                    case MFSearchListHeaderType.Empty:
                        return this.mfSearchListEmptyHeaderView;
                    case MFSearchListHeaderType.Generic:
                        return this.mfSearchListGenericHeaderView;
                    default:
                        throw new ArgumentException();
                }
            }

            // The tests inside this branch only run for items that are MFSearchListItemBaseModel.
            // A listed subtype that does not derive from it would skip them and land in the
            // else-if or the final throw.
            if (item is MFSearchListItemBaseModel) {
                //周辺・履歴・他機能からの移動のCell情報
                if (item is MFSearchListItemSearchResultAddReadModel) {
                    //検索結果追加読み込みCell
                    return mfSearchListSearchResultAddReadCellView;
                }

                if (item is MFSearchListItemContactInfoNameModel) {
                    //施設名の連絡先検索結果
                    return mfSearchListContactInfoNameCellView;
                }

                if (item is MFSearchListItemContactInfoAddressModel) {
                    //住所の連絡先検索結果
                    return mfSearchListContactInfoAddressCellView;
                }

                if (item is MFSearchListItemContactInfoTelNumberModel) {
                    //電話番号の連絡先検索結果
                    return mfSearchListContactInfoTelNumberCellView;
                }

                if (item is MFSearchListItemJumpModel) {
                    //移動Cell
                    return mfSearchListJumpCellView;
                }

                if (item is MFSearchListItemHistoryListModel) {
                    //履歴メニュー一覧画面へのリンクCell
                    return mfSearchListHistoryCellView;
                }

                //その他の汎用Cell
                return mfSearchListGenericCellView;
            } else if (item is MFSearchResultListItemBaseModel) {
                //結果一覧画面のCell情報
                if (item is MFSearchResultListItemParkingModel) {
                    //専用
                    return mfSearchResultListParkingCellView;
                }

                // Parking is tested first, so a model that is also a parking model gets the
                // parking cell instead.
                if (item is MFSearchResultListItemGasStationModel) {
                    //専用
                    return mfSearchResultListGasStationCellView;
                }

                //その他の汎用Cell
                return mfSearchResultListGenericCellView;
            } else {
                //該当のデータなし
                throw new ArgumentException();
            }
        }
    }
}
