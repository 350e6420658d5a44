/*
 * Attribute names for the banner policy XML, grouped by the element they belong to; the line
 * alignment name is used by PolicyLine.
 */
using System.Drawing;

namespace BannerDesigner.Core.DOM
{
    public static class KnownXmlProperties
    {
        public static class Font
        {
            public const string Name = "name";
            public const string Size = "size";
            public const string Color = "color";
            public const string Density = "density";
        }

        public static class Line
        {
            /// <summary>
            /// Holds the alignment enum's integer value, not its name.
            /// </summary>
            public const string Alignment = "align";
        }
        
        public static class Text
        {
            public const string Value = "val";
        }
    }
}
