namespace MapFan.Base
{
    /// <summary>
    /// Modelの基底クラス.
    /// </summary>
    public class MFModelBase : MFBindableBase
    {
    }
}
