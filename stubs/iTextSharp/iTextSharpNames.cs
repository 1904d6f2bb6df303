// Stand-in bridge, not the maker's code: the program is written against iTextSharp, which no
// registry serves. The served iTextSharp.LGPLv2.Core has the same namespaces and classes, but a
// few member names differ; this file gives those members the names the program uses and hands
// each on to the package's own member.
namespace iTextSharp.text
{
    public static class BaseColorNames
    {
        extension(BaseColor)
        {
            public static BaseColor BLACK => BaseColor.Black;
            public static BaseColor WHITE => BaseColor.White;
            public static BaseColor BLUE => BaseColor.Blue;
            public static BaseColor GRAY => BaseColor.Gray;
            public static BaseColor GREEN => BaseColor.Green;
            public static BaseColor LIGHT_GRAY => BaseColor.LightGray;
            public static BaseColor ORANGE => BaseColor.Orange;
            public static BaseColor RED => BaseColor.Red;
            public static BaseColor YELLOW => BaseColor.Yellow;
        }
    }

    public static class RectangleNames
    {
        extension(Rectangle)
        {
            public static int TOP => Rectangle.TOP_BORDER;
            public static int BOTTOM => Rectangle.BOTTOM_BORDER;
            public static int LEFT => Rectangle.LEFT_BORDER;
            public static int RIGHT => Rectangle.RIGHT_BORDER;
        }
    }
}

namespace iTextSharp.text.pdf
{
    public static class PdfPCellNames
    {
        extension(PdfPCell)
        {
            public static int TOP => Rectangle.TOP_BORDER;
            public static int BOTTOM => Rectangle.BOTTOM_BORDER;
            public static int LEFT => Rectangle.LEFT_BORDER;
            public static int RIGHT => Rectangle.RIGHT_BORDER;
        }
    }
}

namespace iTextSharp.text.pdf
{
    /// <summary>
    /// iTextSharp's CMYKColor, which the package spells CmykColor.
    /// </summary>
    public class CMYKColor : CmykColor
    {
        public CMYKColor(float fCyan, float fMagenta, float fYellow, float fBlack) : base(fCyan, fMagenta, fYellow, fBlack)
        {
        }
    }
}
