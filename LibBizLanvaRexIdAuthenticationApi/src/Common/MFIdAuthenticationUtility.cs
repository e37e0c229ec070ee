/*
 * Holds the static helpers that the authentication calls share. They join a base address with an
 * endpoint path, turn a role string from a reply into the role enum, and check login ID and
 * password length and characters before any request is sent. The two lookup tables are filled once
 * at type initialization and are only read afterwards. They hold every endpoint path and role
 * string this library knows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace LibBizLanvaRexIdAuthenticationApi.Common
{
    /// <summary>
    /// ID認証API応用クラス
    /// </summary>
    internal class MFIdAuthenticationUtility
    {
        /// <summary>
        /// 認証API
        /// </summary>
        private const string ApiNameLocalAuthentication = "/auth/local";

        /// <summary>
        /// ユーザ情報取得API
        /// </summary>
        private const string ApiNameGetUserInfo = "/api/users/me";

        /// <summary>
        /// アクセストークン更新API
        /// </summary>
        private const string ApiNameUpdateToken = "/auth/token";

        /// <summary>
        /// ID認証API⇔API名変換ディクショナリー
        /// </summary>
        private static readonly Dictionary<MFIdAuthenticationApi, string> ApiNameDictionary = new Dictionary<MFIdAuthenticationApi, string>
        {
            { MFIdAuthenticationApi.LocalAuthentication, ApiNameLocalAuthentication },
            { MFIdAuthenticationApi.GetUserInfo, ApiNameGetUserInfo },
            { MFIdAuthenticationApi.UpdateToken, ApiNameUpdateToken },
        };


        /// <summary>
        /// ロール：文字列⇔列挙型変換ディクショナリー用，ロール文字列
        /// </summary>
        private const string RoleUser = "user";
        private const string RolePremium = "premium";
        private const string RoleAdmin = "admin";

        /// <summary>
        /// ロール：文字列⇔列挙型変換ディクショナリー
        /// </summary>
        private static readonly Dictionary<string, MFIdAuthenticationRole> RoleDictionary = new Dictionary<string, MFIdAuthenticationRole>
        {
            { RoleUser, MFIdAuthenticationRole.User },
            { RolePremium, MFIdAuthenticationRole.Premium },
            { RoleAdmin, MFIdAuthenticationRole.Admin },
        };

        /// <summary>
        /// ログインID最大長
        /// </summary>
        private const int LoginIdMaxLength = 80;

        /// <summary>
        /// ログインID正規表現
        /// </summary>
        private const string LoginIdPattern = @"^[ -\~]+$";

        /// <summary>
        /// パスワード最大長
        /// </summary>
        private const int PasswordMaxLength = 16;

        /// <summary>
        /// パスワード正規表現
        /// </summary>
        private const string PasswordPattern = @"^[ -\~]+$";


        /// <summary>
        /// アクセスURL作成
        /// </summary>
        /// <param name="url">基底URL</param>
        /// <param name="api">API</param>
        /// <returns>アクセスURL</returns>
        public static string CreateAccessUrl(string url, MFIdAuthenticationApi api)
        {
            // Builds the base address followed by the endpoint path; for base "svc/" and
            // GetUserInfo the result is "svc/api/users/me".
            var accessUrl = new StringBuilder();


            // --- 基底URL整理

            // 基底URLに「/」が末尾に存在する場合，削除する
            accessUrl.Append(url);
            // The length check guards the index below. A null or empty base appends nothing, so
            // the result is the bare path, for example "/auth/token".
            if (accessUrl.Length > 0)
            {
                // Only one trailing slash is removed, so the path's own leading slash does not
                // double; a base of "svc//" still keeps one extra slash.
                if (accessUrl[accessUrl.Length - 1].ToString() == "/")
                {
                    accessUrl.Remove(accessUrl.Length - 1, 1);
                }
            }


            // --- API名作成
            if (ApiNameDictionary.ContainsKey(api))
            {
                // An API value missing from the table appends nothing, and the base alone is
                // returned.
                accessUrl.Append(ApiNameDictionary[api]);
            }

            return accessUrl.ToString();
        }

        /// <summary>
        /// ロール取得
        /// </summary>
        /// <param name="key">ロールの文字列</param>
        /// <returns>ロール</returns>
        public static MFIdAuthenticationRole GetRole(string key)
        {
            // The null test must come first because Dictionary.ContainsKey throws on a null key.
            // Lookups are case-sensitive, so "Admin" is not matched.
            if (key != null && RoleDictionary.ContainsKey(key))
            {
                return RoleDictionary[key];
            }
            else
            {
                // Absent, null or unknown role strings map to None instead of throwing, so the
                // Role getters on the reply objects never fail.
                return MFIdAuthenticationRole.None;
            }
        }

        /// <summary>
        /// ログインID文字数チェック
        /// </summary>
        /// <param name="loginId">チェック対象のログインID</param>
        /// <returns>true：チェックOK，false：チェックNG</returns>
        public static bool CheckLoginIdLength(string loginId)
        {
            // Accepts 1 to 80 characters; null and empty fail, and so does an 81-character ID.
            if ((string.IsNullOrEmpty(loginId)) ||
                (loginId.Length > LoginIdMaxLength))
            {
                return false;
            }

            return true;    // チェックOK
        }

        /// <summary>
        /// ログインID文字フォーマットチェック
        /// </summary>
        /// <param name="loginId">チェック対象のログインID</param>
        /// <returns>true：チェックOK，false：チェックNG</returns>
        public static bool CheckLoginIdFormat(string loginId)
        {
            // The pattern accepts one or more characters from space to tilde, the printable ASCII
            // range. Regex.Match throws on null, so callers must rule out null before calling.
            var regex = new Regex(LoginIdPattern).Match(loginId);

            return regex.Success;
        }

        /// <summary>
        /// パスワード文字数チェック
        /// </summary>
        /// <param name="password">チェック対象のパスワード</param>
        /// <returns>true：チェックOK，false：チェックNG</returns>
        public static bool CheckPasswordLength(string password)
        {
            // Accepts 1 to 16 characters; null and empty fail, and so does a 17-character
            // password.
            if ((string.IsNullOrEmpty(password)) ||
                (password.Length > PasswordMaxLength))
            {
                return false;
            }

            return true;    // チェックOK
        }

        /// <summary>
        /// パスワード文字フォーマットチェック
        /// </summary>
        /// <param name="password">チェック対象のパスワード</param>
        /// <returns>true：チェックOK，false：チェックNG</returns>
        public static bool CheckPasswordFormat(string password)
        {
            // Same printable ASCII rule as the login ID, so a tab or a non-ASCII letter anywhere
            // makes the match fail; a new Regex is built on each call.
            var regex = new Regex(PasswordPattern).Match(password);

            return regex.Success;
        }
    }
}
