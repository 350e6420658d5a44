/*
 * Holds a banner policy as an ordered list of lines and moves it to and from XML with a policy
 * root holding line elements. Each line element is handed to PolicyLine.DoLoad, and saving calls
 * each line's DoSave in list order. The file-path overloads turn any exception into null or false,
 * while Create(Stream) lets exceptions from Load reach its caller.
 */
namespace BannerDesigner.Core.DOM
{
	using System.Collections.Generic;
	using System.IO;
	using System.Xml;
	using System.Xml.Schema;

	public class PolicyDocument
	{
		/// <summary>
		/// Each read builds a new array from the list, so changing the returned array leaves the
		/// document unchanged.
		/// </summary>
		public PolicyLine[] Lines { get { return LinesStash.ToArray(); } }

		private List<PolicyLine> LinesStash { get; set; }

		//-----------------------------------------------------	
		public static PolicyDocument Create (string filePath)
		{
			try
			{
				using (var fs = new FileStream(filePath, FileMode.Open))
				{
					return Create(fs);
				}
			}
			catch
			{
				return null;
			}
		}
		public static PolicyDocument Create(Stream stream)
		{
			var doc = new PolicyDocument();
			if (!doc.Load(stream))
				doc = null;
			return doc;
		}

		//-----------------------------------------------------
		public PolicyDocument()
		{
			LinesStash = new List<PolicyLine>();
		}

		//-----------------------------------------------------
		public bool Save (string filePath)
		{
			try
			{
				using (var fs = new FileStream(filePath, FileMode.Create))
				{
					return Save(fs);
				}
			}
			catch
			{
				return false;
			}
		}
		public bool Save (Stream stream)
		{
			try
			{
				var setting = new XmlWriterSettings();
				setting.Encoding = System.Text.Encoding.UTF8;
				setting.Indent = true;
				setting.IndentChars = "\t";
				setting.OmitXmlDeclaration = true;
				setting.NewLineOnAttributes = true;

				using (var writer = XmlWriter.Create(stream, setting))
				{
					DoSave(writer);
				}
				return true;
			}
			catch
			{
				return false;
			}
		}
		internal void DoSave(XmlWriter writer)
		{
			writer.WriteStartElement("policy");

			foreach (var line in this.Lines)
				line.DoSave(writer);

			// A full end element writes <policy></policy> rather than a self-closing tag when the
			// list is empty.
			writer.WriteFullEndElement();
		}

		//-----------------------------------------------------
		public bool Load(Stream stream)
		{
			var setting = new XmlReaderSettings();
			setting.ValidationFlags = XmlSchemaValidationFlags.None;
			setting.ValidationType = ValidationType.None;
			setting.IgnoreWhitespace = true;
			setting.IgnoreComments = true;
			setting.IgnoreProcessingInstructions = true;

			// Clearing first makes a load replace, not append to, any lines already held.
			this.LinesStash.Clear();
			using (var reader = XmlReader.Create(stream, setting))
			{
				DoLoad(reader);
			}
			return true;
		}
		internal void DoLoad(XmlReader reader)
		{
			var isPolicyFound = false;

			reader.ForeachElement(
				"policy", r =>
				{
					switch (r.Name)
					{
						case "policy": isPolicyFound = true; break;

						case "line":
							// Line elements met before the policy start tag are skipped.
							if (isPolicyFound)
							{
								var line = new PolicyLine();
								// A line whose load throws is dropped, and the walk goes on with
								// the next element.
								try
								{
									line.DoLoad(reader);
									this.LinesStash.Add(line);
								}
								catch
								{
								}
							}
							break;
					}
					return true;
				});
		}
	}
}
