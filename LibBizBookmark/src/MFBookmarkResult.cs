/*
 * Packages the outcome of a bookmark operation as a success flag, an id, an error category and a
 * reason text. One constructor classifies a response body. A body containing the unauthorized
 * marker is trimmed at its first break tag, JSON bodies are parsed into code and message, and any
 * other body counts as an HTTP error. The other constructor maps exceptions: SQLite exceptions
 * become database errors and all others fatal errors. Both constructors set the code and reason
 * whatever success flag is passed.
 */
using System;

using LibSQLite;
using LibJson;
using SQLite;
using LibBizMapFanPublicApi;

namespace LibBizBookmark
{
    /// <summary>
    /// MapFanブックマーク結果クラス
    /// </summary>
    public class MFBookmarkResult
    {
        /// <summary>
        /// エラーコード
        /// </summary>
        public MFBookmarkCommon.ErrorCode Code { get; internal set; }

        /// <summary>
        /// エラー理由
        /// </summary>
        public String ErrorReason { get; internal set; }

        /// <summary>
        /// [OUT] ローカルIDまたはブックマークID
        /// </summary>
        public String Id { get; internal set; }

        /// <summary>
        /// [OUT] 成功か
        /// </summary>
        public Boolean IsSuccess { get; internal set; } = true;

        /// <summary>
        /// [OUT] バリデーション結果 内容
        /// </summary>
        public MFBookmarkValidationResult.ContentName ValidationResultContent { get; internal set; }

        /// <summary>
        /// [OUT] バリデーション結果 ステータス
        /// </summary>
        public MFBookmarkValidationResult.Status ValidationResultStatus { get; internal set; }

        /// <summary>
        /// Leaves IsSuccess at its true default and Code at its enum default.
        /// </summary>
        internal MFBookmarkResult()
        {

        }

        internal MFBookmarkResult(Boolean success, String id, String reason, MFPublicApiCommon.BodyType reasonType = MFPublicApiCommon.BodyType.none)
        {
            IsSuccess = success;
            Id = id;

            // Checked before the body type, so an unauthorized body is never parsed as JSON;
            // reason must not be null here.
            if (reason.Contains("UnauthorizedError"))
            {
                Code = MFBookmarkCommon.ErrorCode.MFPublicApiError;
                if (reason.Contains("<br>"))
                {
                    // Keeps only the text before the first "<br>", e.g. "UnauthorizedError:
                    // x<br>detail" yields "UnauthorizedError: x".
                    ErrorReason = reason.Substring(0, reason.IndexOf("<br>"));
                }
                else
                {
                    ErrorReason = "UnauthorizedError";
                }
                return;
            }

            if (reasonType == MFPublicApiCommon.BodyType.json)
            {
                MFBookmarkError e = (MFBookmarkError) MFJsonManager.ConvertJsonToObject<MFBookmarkError>(reason);

                Code = MFBookmarkCommon.ErrorCode.MFPublicApiError;
                // Joined as "code:message", e.g. code 401 and message "denied" give "401:denied".
                ErrorReason = e.Error.Code + ":" + e.Error.Message;
            }
            else
            {
                Code = MFBookmarkCommon.ErrorCode.HttpError;
                ErrorReason = reason;
            }
        }

        internal MFBookmarkResult(Boolean success, String id, Exception e)
        {
            IsSuccess = success;
            Id = id;

            if (e is SQLite.SQLiteException)
            {
                Code = MFBookmarkCommon.ErrorCode.DBError;
            }
            else
            {
                Code = MFBookmarkCommon.ErrorCode.FatalError;
            }
            // The exception message is kept for both categories.
            ErrorReason = e.Message;
        }
    }
}
