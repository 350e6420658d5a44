/*
 * Models one banner line as an alignment plus an ordered list of contexts, loaded from a line
 * element and saved back into one. The alignment is kept as the enum's integer value in an
 * attribute. Each context child is loaded by PolicyContext in document order and saved in the same
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace BannerDesigner.Core.DOM
{
    public class PolicyLine
    {
        public PolicyLineAlignment Alignment { get; set; }

        public PolicyContext[] Contexts
        {
            // Returns a new array on each read, so editing the returned array leaves the line's
            // list unchanged.
            get { return ContextsStash.ToArray(); }
        }

        private List<PolicyContext> ContextsStash { get; set; }

        public PolicyLine()
        {
            ContextsStash = new List<PolicyContext>();
        }

        /// <summary>
        /// Appends to the existing list, so loading twice into one instance doubles the contexts.
        /// </summary>
        internal void DoLoad(XmlReader reader)
        {
            reader.ForeachAttribute((r) =>
            {
                if (r.Name == KnownXmlProperties.Line.Alignment)
                    Alignment = (PolicyLineAlignment)(r.ReadContentAsInt());
                return true;
            });

            reader.ForeachElement(KnownXmlTags.Line,
                (r) =>
                {
                    switch (r.Name)
                    {
                        case KnownXmlTags.Context:
                            var context = new PolicyContext();
                            context.DoLoad(r);
                            ContextsStash.Add(context);
                            break;
                    }
                    return true;
                });

        }

        internal void DoSave(XmlWriter writer)
        {
            writer.WriteStartElement(KnownXmlTags.Line);
            // Writes the number, for example Center as "1", which DoLoad parses back.
            writer.WriteAttributeString(KnownXmlProperties.Line.Alignment, ((int)Alignment).ToString());
            foreach (var item in Contexts)
            {
                item.DoSave(writer);
            }
            writer.WriteFullEndElement();
        }
    }
}
