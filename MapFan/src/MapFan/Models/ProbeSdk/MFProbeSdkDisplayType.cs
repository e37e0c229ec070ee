/*
 * Two display contexts; Start is zero and so is the default value.
 */
namespace MapFan.Models.ProbeSdk
{
    public enum MFProbeSdkDisplayType
    {
        Start,    // 起動時
        Settings, // 設定から
    }
}
