/*
 * Element names that the policy XML reader matches and the writer emits.
 */
using System.Drawing;

namespace BannerDesigner.Core.DOM
{
    public static class KnownXmlTags
    {
        public const string Policy = "policy";
        public const string Line = "line";

        /// <summary>
        /// PolicyContext.DoLoad also spells this name as a literal, so rename both together.
        /// </summary>
        public const string Context = "context";
        public const string Font = "font";
        public const string Text = "text";
        public const string Bold = "b";
        public const string Italic = "i";
    }
}
