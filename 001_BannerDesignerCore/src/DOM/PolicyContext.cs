/*
 * Reads and writes one styled run of a banner line: a font, a text piece, and bold and italic
 * flags. Loading walks the child elements of a context element and fills whichever properties
 * appear. Saving writes them back in a fixed order: font, b, i, text.
 */
using System.Xml;

namespace BannerDesigner.Core.DOM
{
    public class PolicyContext
    {
        public PolicyFont Font { get; set; }

        public PolicyText Text { get; set; }

        public bool IsBold { get; set; }

        public bool IsItalic { get; set; }

        /// <summary>
        /// A later font or text element replaces an earlier one. Bold and italic are only ever set
        /// to true, so an instance that is loaded again keeps any flags it already had.
        /// </summary>
        internal void DoLoad(XmlReader reader)
        {
            reader.ForeachElement("context", (r) =>
                {
                    switch (r.Name)
                    {
                        case KnownXmlTags.Font:
                            {
                                var font = new PolicyFont();
                                font.DoLoad(r);
                                Font = font; break;
                            }
                        case KnownXmlTags.Text:
                            {
                                var text = new PolicyText();
                                text.DoLoad(r);
                                Text = text; break;
                            }
                        case KnownXmlTags.Bold: IsBold = true; break;
                        case KnownXmlTags.Italic: IsItalic = true; break;
                    }
                    return true;
                });
        }

        internal void DoSave(XmlWriter writer)
        {
            writer.WriteStartElement(KnownXmlTags.Context);
            // Font and Text must be set before saving; an element absent on load leaves them null,
            // and this call then throws.
            Font.DoSave(writer);
            if (IsBold)
                writer.WriteElementString(KnownXmlTags.Bold, null);
            if (IsItalic)
                writer.WriteElementString(KnownXmlTags.Italic, null);
            Text.DoSave(writer);
            writer.WriteFullEndElement();
        }
    }
}
