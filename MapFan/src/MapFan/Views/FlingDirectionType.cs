/*
 * Unknown is zero and so is the default; the four directions follow as one through four.
 */
namespace MapFan.Views
{
    public enum FlingDirectionType
    {
        FlingDirectionTypeUnknown,
        FlingDirectionTypeLeft,
        FlingDirectionTypeUp,
        FlingDirectionTypeRight,
        FlingDirectionTypeDown
    }
}
