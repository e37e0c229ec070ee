/*
 * Home entry cell in the bookmark list. Both constructors set the home icon and title, and the
 * second also copies the stored home location through the base class.
 */
using LibBizBookmark;
using MapFan.Utility;
using MapFan.Models.Interface;

using Strings = MapFan.Resources.Strings;
using Images = MapFan.Resources.Images;

namespace MapFan.Models.Bookmark
{
    public class MFBookmarkHomeCellModel : MFBookmarkHomeWorkBaseModel, MFISpotHome
    {
        public MFBookmarkHomeCellModel()
        {
            Icon = MFUtility.Image(Images.SpotInfoDialogHome);
            Title = Strings.BookmarkCellItemHome;
        }
        
        public MFBookmarkHomeCellModel(MFBookmarkHomeOrWork home) : base(home)
        {
            Icon = MFUtility.Image(Images.SpotInfoDialogHome);
            Title = Strings.BookmarkCellItemHome;
        }
    }
}
