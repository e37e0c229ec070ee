/*
 * A message object that tells bookmark-list screens which action happened (a folder opening,
 * edit-mode changes, selection, going to the map, clearing home or work, starting a route search,
 * opening the edit page, or enabling the finish button), along with an arbitrary payload. The
 * payload goes to MFMessageBase and the action kind is kept in Message, so a receiver reads
 * Message to decide how to treat the payload.
 */
using LanvaRex.Common.Message;

namespace MapFan.Models.Bookmark
{
        /// <summary>
        /// ブックマークリスト表示用メッセージクラス
        /// </summary>
        public class MFBookmarkListMessage : MFMessageBase
        {
                /// <summary>
                /// メッセージ種類列挙型
                /// </summary>
                public enum MFBookmarkListActionMessage
                {
                        /// <summary>フォルダが開いた</summary>
                        IsOpenFolder,
                        /// <summary>編集ボタン表示フラグON/OFF</summary>
                        IsVisibleEditButton,
                        /// <summary>編集選択フラグ</summary>
                        IsSelect,
                        /// <summary>地図遷移のお知らせメッセージ</summary>
                        ToMap,
                        /// <summary>自宅勤務地削除メッセージ</summary>
                        HomeWorkClear,
                        /// <summary>ブックマークからルート検索する時のメッセージ</summary>
                        RouteSearch,
                        /// <summary>編集ページに遷移するメッセージ</summary>
                        EditPage,
                        /// <summary>編集完了ボタンを活性化させる</summary>
                        ChangeCompleteButtonEnabled
                }

                /// <summary>
                /// MFBookmarkListMessage取得・設定
                /// </summary>
                /// <value>The MFBookmarkListMessage</value>
                public MFBookmarkListActionMessage Message { get; set; }

                /// <summary>
                /// コンストラクタ
                /// </summary>
                /// <param name="message">お知らせするメッセージ</param>
                public MFBookmarkListMessage(MFBookmarkListActionMessage message, object parameter)
                        : base(parameter)
                {
                        // The parameter is handed to the base constructor before this line runs.
                        // Message has a public setter, so it can still be changed after
                        // construction.
                        Message = message;
                }

        }

}
