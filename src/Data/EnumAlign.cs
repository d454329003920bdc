/*
 * Nine anchor positions, numbered 0 to 8 row by row from TopLeft to BottomRight.
 */
namespace ZalveTia.Data
{
    public enum EnumAlign
    {
        TopLeft,
        TopCenter,
        TopRight,
        CenterLeft,
        Center,
        CenterRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
