/*
 * Holds the state of one editable field on a bookmark edit screen. The content type chosen at
 * construction fixes the field's title, maximum length and keyboard. The content setter keeps a
 * "length/max" counter in step with the text. For folder, spot and route names, the setter also
 * broadcasts through MessagingCenter whether the complete button should be enabled, as the name
 * changes between empty and non-empty. The constructor must set ContentType and MaxLength before
 * the content, because the content setter reads both.
 */
using MapFan.Base;
using MapFan.Resources;
using System.Windows.Input;
using Xamarin.Forms;

namespace MapFan.Models.Bookmark
{
    public class MFBookmarkEditCellModel : MFDataModelBase
    {
        /// <summary>
        /// Kind of field being edited, which selects the title, limit and keyboard in the helpers
        /// below. Values count up from FolderName = 0 in the order listed.
        /// </summary>
        public enum MFBookmarkEditContentType
        {
            FolderName = 0,
            SpotName,
            SpotNameYomi,
            SpotZipCode,
            SpotAddress,
            SpotTel,
            SpotMemo,
            SpotUrl,
            RouteName,
            RouteMemo,
        }

        private string itemTitle;
        private string itemContent;
        private string characterCount;
        /// <summary>
        /// Limit shown in the counter, fixed once by the constructor through SetMaxLength.
        /// </summary>
        private int maxLength;
        private MFBookmarkEditContentType contentType;

        public MFBookmarkEditContentType ContentType
        {
            get { return contentType; }
            set { SetProperty(ref contentType, value); }
        }

        public string ItemTitle
        {
            get { return itemTitle; }
            set { SetProperty(ref itemTitle, value); }
        }

        public string ItemContent
        {
            get { return itemContent; }
            set 
            {
                // The switch compares against the old itemContent, so it has to run before
                // SetProperty stores the new value.
                switch (ContentType)
                {
                    case MFBookmarkEditContentType.FolderName:
                    case MFBookmarkEditContentType.SpotName:
                    case MFBookmarkEditContentType.RouteName:
                        // Going from empty to non-empty sends true once. Typing more characters
                        // into a filled name sends nothing, since the old value is no longer
                        // empty. Null counts as empty, so the first assignment in the constructor
                        // can send this as well.
                        if (string.IsNullOrEmpty(itemContent) && !string.IsNullOrEmpty(value))
                        {
                            // The message string is the action's enum name, so a subscriber must
                            // use the same string and message type to receive it.
                            MessagingCenter.Send<MFBookmarkListMessage>(new MFBookmarkListMessage(MFBookmarkListMessage.MFBookmarkListActionMessage.ChangeCompleteButtonEnabled, true),
                                                        MFBookmarkListMessage.MFBookmarkListActionMessage.ChangeCompleteButtonEnabled.ToString());
                        }
                        else if (string.IsNullOrEmpty(value))
                        {
                            // Any change that leaves the name empty sends false, even if it was
                            // already empty. Other content types fall through the switch and send
                            // nothing.
                            MessagingCenter.Send<MFBookmarkListMessage>(new MFBookmarkListMessage(MFBookmarkListMessage.MFBookmarkListActionMessage.ChangeCompleteButtonEnabled, false),
                                            MFBookmarkListMessage.MFBookmarkListActionMessage.ChangeCompleteButtonEnabled.ToString());
                        }
                        break;
                }

                SetProperty(ref itemContent, value);
                // The counter is rebuilt on every assignment. The value must not be null, because
                // SetCharacterCount reads its Length.
                CharacterCount = SetCharacterCount(value);
            }
        }

        public string CharacterCount
        {
            get { return characterCount; }
            set { SetProperty(ref characterCount, value); }
        }

        public int MaxLength
        {
            get { return maxLength; }
            private set { SetProperty(ref maxLength, value); }
        }

        /// <summary>
        /// Stays Default for every type except zip code, telephone and URL, which SetKeyboardType
        /// replaces.
        /// </summary>
        private Keyboard keyboardType = Keyboard.Default;

        public Keyboard KeyboardType
        {
            get { return keyboardType; }
            set { SetProperty(ref keyboardType, value); }
        }

        /// <summary>
        /// Private, so outside code must supply a content type and initial content through the
        /// other constructor.
        /// </summary>
        private MFBookmarkEditCellModel()
        {

        }

        public MFBookmarkEditCellModel(MFBookmarkEditContentType contentType, string content)
        {
            // ContentType and MaxLength are set before ItemContent. The setter uses the type to
            // decide whether to send the button message, and builds the counter from MaxLength,
            // which would still read 0 otherwise.
            ContentType = contentType;
            SetItemTitle(ContentType);
            MaxLength = SetMaxLength(ContentType);
            // Null content becomes an empty string, so a new folder name shows "0/80" instead of
            // failing on Length. For a name type, this assignment sends a disable message.
            // Non-empty content sends an enable message instead, since the field starts as null.
            if (string.IsNullOrEmpty(content))
            {
                ItemContent = string.Empty;
            }
            else
            {
                ItemContent = content;
            }

            CharacterCount = SetCharacterCount(ItemContent);
            SetKeyboardType(ContentType);
        }

        /// <summary>
        /// Spot and route names share one title, as do spot and route memos. Every other type has
        /// its own title.
        /// </summary>
        private void SetItemTitle(MFBookmarkEditContentType contentType)
        {
            switch (contentType)
            {
                case MFBookmarkEditContentType.FolderName:
                    ItemTitle = Strings.BookmarkEditContentsTitleFolderName;
                    break;
                case MFBookmarkEditContentType.SpotName:
                case MFBookmarkEditContentType.RouteName:
                    ItemTitle = Strings.BookmarkEditContentsTitleName;
                    break;
                case MFBookmarkEditContentType.SpotNameYomi:
                    ItemTitle = Strings.BookmarkEditContentsTitleSpotYomi;
                    break;
                case MFBookmarkEditContentType.SpotZipCode:
                    ItemTitle = Strings.BookmarkEditContentsTitleSpotZipCode;
                    break;
                case MFBookmarkEditContentType.SpotAddress:
                    ItemTitle = Strings.BookmarkEditContentsTitleSpotAddress;
                    break;
                case MFBookmarkEditContentType.SpotTel:
                    ItemTitle = Strings.BookmarkEditContentsTitleSpotTel;
                    break;
                case MFBookmarkEditContentType.SpotMemo:
                case MFBookmarkEditContentType.RouteMemo:
                    ItemTitle = Strings.BookmarkEditContentsTitleMemo;
                    break;
                case MFBookmarkEditContentType.SpotUrl:
                    ItemTitle = Strings.BookmarkEditContentsTitleSpotUrl;
                    break;
            }
        }

        /// <summary>
        /// Limits are set per type; for example, a spot zip code allows 8 characters and a URL
        /// allows 2048. Any value outside the enum gives 0.
        /// </summary>
        private int SetMaxLength(MFBookmarkEditContentType contentType)
        {
            switch (contentType)
            {
                case MFBookmarkEditContentType.FolderName:
                    return 80;
                case MFBookmarkEditContentType.SpotName:
                    return 80;
                case MFBookmarkEditContentType.SpotNameYomi:
                    return 140;
                case MFBookmarkEditContentType.SpotZipCode:
                    return 8;
                case MFBookmarkEditContentType.SpotAddress:
                    return 128;
                case MFBookmarkEditContentType.SpotTel:
                    return 14;
                case MFBookmarkEditContentType.SpotMemo:
                    return 2000;
                case MFBookmarkEditContentType.SpotUrl:
                    return 2048;
                case MFBookmarkEditContentType.RouteName:
                    return 100;
                case MFBookmarkEditContentType.RouteMemo:
                    return 1000;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Formats the current length over the limit, so 5 characters in a telephone field gives
        /// "5/14".
        /// </summary>
        private string SetCharacterCount(string content)
        {
            return content.Length.ToString() + @"/" + MaxLength.ToString();
        }

        private void SetKeyboardType(MFBookmarkEditContentType contentType)
        {
            switch (contentType)
            {
                case MFBookmarkEditContentType.SpotZipCode:
                    KeyboardType = Keyboard.Numeric;
                    break;
                case MFBookmarkEditContentType.SpotTel:
                    KeyboardType = Keyboard.Telephone;
                    break;
                case MFBookmarkEditContentType.SpotUrl:
                    KeyboardType = Keyboard.Url;
                    break;
            }
        }
    }
}
