namespace LibBizLanvaRexIdAuthenticationApi.Common
{
    /// <summary>
    /// ID認証APIエラー種別
    /// </summary>
    public enum MFIdAuthenticationApiErrorType
    {
        #region ID認証，ユーザ情報取得，トークン更新共通

        /// <summary>
        /// 入力要求パラメータなし
        /// </summary>
        NoInputRequiredArgument,

        /// <summary>
        /// 入力要求パラメータ最大長超過
        /// </summary>
        OverMaxLengthArgument,

        /// <summary>
        /// 入力要求パラメータ文字フォーマットエラー
        /// </summary>
        InvalidArgumentFormat,

        /// <summary>
        /// 認証エラー
        /// </summary>
        UnauthorizedError,

        /// <summary>
        /// サーバ内部エラー
        /// </summary>
        InternalServerError,

        /// <summary>
        /// サービス利用不可能エラー
        /// </summary>
        ServiceUnavailable,

        /// <summary>
        /// URL生成失敗
        /// </summary>
        InvalidUrlFormat,

        /// <summary>
        /// タイムアウト
        /// </summary>
        RequestTimeout,

        /// <summary>
        /// 応答なし
        /// </summary>
        NoResponse,

        /// <summary>
        /// 想定外エラー
        /// </summary>
        UnanticipatedError,

        #endregion
    }
}
