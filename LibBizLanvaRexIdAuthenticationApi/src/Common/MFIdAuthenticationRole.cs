/*
 * Roles a user can hold; None stands for a missing or unrecognized role string.
 */
namespace LibBizLanvaRexIdAuthenticationApi.Common
{
    /// <summary>
    /// ロール
    /// </summary>
    public enum MFIdAuthenticationRole
    {
        User,
        Premium,
        Admin,
        None,
    }
}
