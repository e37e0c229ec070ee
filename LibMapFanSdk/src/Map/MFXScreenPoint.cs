/*
 * Holds a screen position as two mutable doubles, set by the constructor or later through the
 * setters.
 */
namespace LibMapFanSdk.Map
{
    /// <summary>
    /// 画面上の位置
    /// </summary>
    public class MFXScreenPoint
    {
        public double X { get; set; }
        public double Y { get; set; }

        public MFXScreenPoint(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
