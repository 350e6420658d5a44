/*
 * Carries the font of one text run and reads or writes it as a font element whose name, size,
 * color and density attributes map onto the properties. Absent attributes, and a color that does
 * not start with six hex digits, leave the current values, which start as Arial, 12, black and
 * density 0.
 */
namespace BannerDesigner.Core.DOM
{
	using System.Windows.Media;
	using System.Text.RegularExpressions;
	using System.Xml;

	//---------------------------------------------------------
	public class PolicyFont
	{
		public string FamilyName { get; set; }

		public double Size { get; set; }
		public Color Color { get; set; }
		public int Density { get; set; }

		//-----------------------------------------------------
		public PolicyFont()
		{
			this.FamilyName = "Arial";
			this.Size = 12d;
			this.Color = System.Windows.Media.Colors.Black;
			this.Density = 0;
		}

		//-----------------------------------------------------
		internal void DoLoad(XmlReader reader)
		{
			// IsEmptyElement has to be read now, while the reader is still on the element, because
			// once it moves onto an attribute the property reports false.
			var isEmptyText = reader.IsEmptyElement;

			reader.ForeachAttribute(
				r =>
				{
					switch (r.Name)
					{
						case "name"	: this.FamilyName = r.ReadContentAsString(); break;

						case "size"	: this.Size = r.ReadContentAsDouble(); break;

						case "color":
							{
								var str = r.ReadContentAsString();
								if (string.IsNullOrEmpty(str))
									break;

								// Parsing starts at index 0, so the six hex characters must open
								// the string.
								var regex = new Regex("^[01234567890abcdef]{6}", RegexOptions.IgnoreCase);
								if (!regex.IsMatch(str))
									break;

								var idx = 0;

								// Only the first six characters are used, as RRGGBB pairs:
								// "FF8000" gives R 255, G 128, B 0, and anything after them is
								// ignored.
								int r2 = int.Parse(str.Substring(idx, 2), System.Globalization.NumberStyles.HexNumber);
								idx += 2;

								int g = int.Parse(str.Substring(idx, 2), System.Globalization.NumberStyles.HexNumber);
								idx += 2;

								int b = int.Parse(str.Substring(idx, 2), System.Globalization.NumberStyles.HexNumber);

								this.Color = System.Windows.Media.Color.FromRgb((byte)r2, (byte)g, (byte)b);
							}
							break;

						case "density"	: this.Density = r.ReadContentAsInt(); break;
					}
					return true;
				});

			// Only a non-empty element has a closing font tag to skip to; on an empty one the walk
			// would run on past the element.
			if (!isEmptyText)
				reader.ForeachElement("font");
		}

		//-----------------------------------------------------
		internal void DoSave(XmlWriter writer)
		{
			writer.WriteStartElement("font");

			writer.WriteAttributeString("name", this.FamilyName);

			writer.WriteAttributeString("size", this.Size.ToString(System.Globalization.CultureInfo.InvariantCulture));

			// Alpha is not written; the color goes out as six uppercase hex digits, the form
			// DoLoad parses back.
			var str = string.Format("{0:X2}{1:X2}{2:X2}", this.Color.R, this.Color.G, this.Color.B);
			writer.WriteAttributeString("color", str);

			writer.WriteAttributeString("density", this.Density.ToString());

			writer.WriteEndElement();
		}
	}
}
