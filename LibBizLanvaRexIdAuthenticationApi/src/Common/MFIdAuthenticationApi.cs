namespace LibBizLanvaRexIdAuthenticationApi.Common
{
    /// <summary>
    /// ID認証API
    /// </summary>
    internal enum MFIdAuthenticationApi
    {
        /// <summary>
        /// 認証
        /// </summary>
        LocalAuthentication,

        /// <summary>
        /// ユーザ情報取得
        /// </summary>
        GetUserInfo,

        /// <summary>
        /// アクセストークン更新
        /// </summary>
        UpdateToken,
    }
}
