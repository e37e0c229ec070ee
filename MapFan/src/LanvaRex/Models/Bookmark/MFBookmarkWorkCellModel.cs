/*
 * Builds the bookmark list row for the work location on top of MFBookmarkHomeWorkBaseModel, and
 * fixes the icon and title to the work image and work string.
 */
namespace LanvaRex.Models.Bookmark
{
    // ************************************************************************
    // usingディレクティブ
    // ************************************************************************
    using LibBizBookmark;
    using LibGoogleAnalytics;
    using MapFan.Models.Interface;
    using MapFan.Utility;
    using Xamarin.Forms;
    using MapFan.Models.Bookmark;

    /// <summary>
    /// ブックマーク一覧・会社表示セルのモデルクラス
    ///
    /// 親クラス:
    ///     MFBookmarkHomeWorkBaseModel
    /// Interface:
    ///     MFISpotWork
    /// </summary>
    public class MFBookmarkWorkCellModel : MFBookmarkHomeWorkBaseModel, MFISpotWork
    {
        /// <summary>
        /// インスタンスの初期化を行います。
        /// </summary>
        public MFBookmarkWorkCellModel()
        {
            // Both constructors assign the same icon and title, so a change to one should be
            // mirrored in the other.
            this.Icon = MFUtility.Image(MapFan.Resources.Images.SpotInfoDialogWork);
            this.Title = MapFan.Resources.Strings.BookmarkCellItemWork;
        }

        /// <summary>
        /// 会社と自宅情報のインスタンスの初期化を行います。
        /// </summary>
        /// <param name="work">会社と自宅情報</param>
        public MFBookmarkWorkCellModel(MFBookmarkHomeOrWork work)
            : base(work)
        {
            // These lines run after base(work), so any Icon or Title the base constructor sets
            // from work is replaced by the fixed work values.
            this.Icon = MFUtility.Image(MapFan.Resources.Images.SpotInfoDialogWork);
            this.Title = MapFan.Resources.Strings.BookmarkCellItemWork;
        }
    }
}
