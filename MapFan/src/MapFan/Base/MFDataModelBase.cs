namespace MapFan.Base
{
    /// <summary>
    /// 表示データModelの基底クラス.
    /// </summary>
    public class MFDataModelBase : MFBindableBase
    {
    }
}
