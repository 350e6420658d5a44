namespace BannerDesigner.Core.DOM
{
	using System;
	using System.Xml;

	//---------------------------------------------------------
	public class PolicyText	
	{
		/// <summary>
		/// Written back trimmed, and a blank or empty value is saved as a single space.
		/// </summary>
		public string Value { get; set; }

		//-----------------------------------------------------
		internal void DoLoad(XmlReader reader)
		{
			// Read before the attribute walk, because moving onto attributes changes what
			// IsEmptyElement reports.
			var isEmptyText = reader.IsEmptyElement;

			reader.ForeachAttribute(
				r =>
				{
					switch (r.Name)
					{
						case "val"	: this.Value = r.ReadContentAsString(); break;
					}
					return true;
				});

			// A non-empty element is skipped up to its closing tag so the caller's reader stays in
			// step.
			if (!isEmptyText)
				reader.ForeachElement("text");
		}

		//-----------------------------------------------------
		internal void DoSave(XmlWriter writer)
		{
			writer.WriteStartElement("text");

			// A single space is written in place of empty or unset text so the val attribute is
			// never empty.
			var val = this.Value?.Trim();
			if (string.IsNullOrEmpty(val))
				val = " ";

			writer.WriteAttributeString("val", val);
			writer.WriteEndElement();
		}
	}
}
