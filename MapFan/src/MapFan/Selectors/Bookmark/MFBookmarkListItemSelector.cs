/*
 * Chooses the row layout for each bookmark list entry from the entry's model type and, for folder
 * and spot models, from their type enum. The five templates are built once in the constructor, and
 * each call hands back one of those same instances. A null item, an unlisted model type or an
 * unlisted enum value ends in ArgumentException, so a new folder or spot kind needs a case here
 * before it can be shown.
 */
using System;
using MapFan.Models.Bookmark;
using Xamarin.Forms;
using LanvaRex.Models.Bookmark;

namespace MapFan.Selectors.Bookmark
{
    internal class MFBookmarkListItemSelector : DataTemplateSelector
    {
        /// <summary>
        /// Each field wraps one view type, is set only in the constructor, and is shared by every
        /// row that selects it.
        /// </summary>
        private readonly DataTemplate bookmarkFolderListView;
        private readonly DataTemplate bookmarkSpotListView;
        private readonly DataTemplate bookmarkHideListView;
        private readonly DataTemplate bookmarkSpacerListView;
        private readonly DataTemplate bookmarkHomeWorkListView;

        public MFBookmarkListItemSelector()
        {
            this.bookmarkFolderListView = new DataTemplate(typeof(MapFan.Views.Bookmark.MFBookmarkFolderListView));
            this.bookmarkSpotListView = new DataTemplate(typeof(MapFan.Views.Bookmark.MFBookmarkSpotListView));
            this.bookmarkHideListView = new DataTemplate(typeof(MapFan.Views.Bookmark.MFBookmarkHideListView));
            this.bookmarkSpacerListView = new DataTemplate(typeof(MapFan.Views.Bookmark.MFBookmarkSpacerListView));
            this.bookmarkHomeWorkListView = new DataTemplate(typeof(MapFan.Views.Bookmark.MFBookmarkHomeWorkListView));
        }

        protected override DataTemplate OnSelectTemplate(Object item, BindableObject container)
        {
            if (null == item) {
                throw new ArgumentException();
            }

            // Folder models branch on FolderType. HomeWork gets the hide template, not the folder
            // template, while Uncategorized and Categorized share the folder template.
            if (item is MFBookmarkFolderCellModel) {
                //ブックマークフォルダ
                switch ((item as MFBookmarkFolderCellModel).FolderType) {
                    //ホームワーク
                    case MFBookmarkFolderType.HomeWork:
                        return this.bookmarkHideListView;
                    //未分類・分類有り
                    case MFBookmarkFolderType.Uncategorized:
                    case MFBookmarkFolderType.Categorized:
                        return this.bookmarkFolderListView;
                    default:
                        throw new ArgumentException();
                }
            } else if (item is MFBookmarkSpotCellModel) {
                //ブックマークスポット
                switch ((item as MFBookmarkSpotCellModel).SpotCellType) {
                    //通常状態
                    case MFBookmarkSpotCellType.Normal:
                        return this.bookmarkSpotListView;
                    //Hide状態
                    case MFBookmarkSpotCellType.Hide:
                        return this.bookmarkHideListView;
                    //Spacer状態
                    case MFBookmarkSpotCellType.Spacer:
                        return this.bookmarkSpacerListView;
                    default:
                        throw new ArgumentException();
                }
            } else if (item is MFBookmarkHomeWorkBaseModel) {
                //ホームワーク
                return this.bookmarkHomeWorkListView;
            } else {
                //該当のデータなし
                throw new ArgumentException();
            }
        }
    }
}
