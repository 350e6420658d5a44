/*
 * Two callback walkers over an XmlReader: one visits the current element's attributes in order,
 * and the other reads forward, calling back on each start element until an end tag with a given
 * name.
 */
namespace BannerDesigner.Core.DOM
{
	using System;
	using System.Xml;

	//---------------------------------------------------------
	public static class XmlReaderPolicyDomExtension
	{
		public static bool ForeachAttribute(this XmlReader reader, Func<XmlReader, bool> func)
		{
			if (reader.NodeType != XmlNodeType.Element)
				return false;

			if (reader.MoveToFirstAttribute())
			{
				do
				{
					var goNext = func(reader);
					if (!goNext)
						break;
				}
				while (reader.MoveToNextAttribute());
			}
			return true;
		}

		//-----------------------------------------------------
		public static bool ForeachElement(this XmlReader reader, string elementName, Func<XmlReader, bool> func = null)
		{
			// The first end tag with that name stops the walk at any depth, and true is returned
			// in every case, including end of input.
			while (reader.Read())
			{
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						{
							if (func != null)
							{
								if (!func(reader))
									return true;
							}
						}
						break;

					case XmlNodeType.EndElement:
						{
							if (reader.Name == elementName)
								return true;
						}
						break;
				}
			}
			return true;
		}
	}
}
