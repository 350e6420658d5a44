/*
 * Converts a PolicyDocument into a WPF FlowDocument for display and writes a FlowDocument back as
 * policy XML. Each policy line becomes a paragraph, and each of its contexts becomes a Run
 * carrying font, color, weight and style. On the way back, each paragraph becomes a line element
 * and each inline a context holding a font, optional b and i marker elements, and text. The writer
 * settings match PolicyDocument.Save.
 */
namespace BannerDesigner.Core.Extensions
{
	using BannerDesigner.Core.DOM;
	using BannerDesigner.Core.Utilities;
	using System;
	using System.IO;
	using System.Windows;
	using System.Windows.Documents;
	using System.Windows.Media;
	using System.Xml;

	//---------------------------------------------------------
	public static class PolicyDocumentFlowDocumentExtension
	{
		public static FlowDocument ToFlowDocument(this PolicyDocument doc)
		{
			if (doc == null)
				return null;

			var flowDoc = new FlowDocument();
			foreach (var line in doc.Lines)
			{
				DoAppendPolicyLine(flowDoc, line);
			}
			return flowDoc;
		}

		//-----------------------------------------------------
		private static void DoAppendPolicyLine(FlowDocument d, PolicyLine line)
		{
			var paragraph = new Paragraph();

			// Any alignment other than Right or Center becomes Left.
			switch (line.Alignment)
			{
				case PolicyLineAlignment.Right	: paragraph.TextAlignment = TextAlignment.Right; break;
				case PolicyLineAlignment.Center	: paragraph.TextAlignment = TextAlignment.Center; break;
				default							: paragraph.TextAlignment = TextAlignment.Left; break;
			}

			foreach (var context in line.Contexts)
			{
				DoAppendLineContext(paragraph, context);
			}

			d.Blocks.Add(paragraph);
		}

		private static void DoAppendLineContext(Paragraph p, PolicyContext context)
		{
			var runner = new Run();

			var fcon = new System.Windows.Media.FontFamilyConverter();

			var color = context.Font.Color;
			// Color is a struct, so setting A leaves context.Font.Color unchanged. Alpha is 255
			// minus TransparencyConverter.ConvertTo(density), and ToPolicyXml goes the other way
			// through 100 minus ConvertFrom(alpha).
			color.A = (byte)(255 - TransparencyConverter.ConvertTo(context.Font.Density));

			var brush = new System.Windows.Media.SolidColorBrush(color);

			runner.Foreground		= brush;
			runner.Text				= context.Text.Value;
			runner.FontSize			= context.Font.Size;
			
			try
			{
				// A family name the converter rejects falls back to Arial instead of failing the
				// whole conversion.
				runner.FontFamily = fcon.ConvertFromString(context.Font.FamilyName) as FontFamily;
			}
			catch
			{
				runner.FontFamily = fcon.ConvertFromString("Arial") as FontFamily;
			}

			// Weight and style are set only when flagged, so other runs keep their inherited
			// values.
			if (context.IsBold	)	runner.FontWeight	= System.Windows.FontWeights.Bold;
			if (context.IsItalic)	runner.FontStyle	= System.Windows.FontStyles.Italic;

			p.Inlines.Add(runner);
		}

		//-----------------------------------------------------
		public static void ToPolicyXml(this FlowDocument fd, Stream stream)
		{
			var setting = new XmlWriterSettings();
			setting.Encoding = System.Text.Encoding.UTF8;
			setting.Indent = true;
			setting.IndentChars = "\t";
			setting.OmitXmlDeclaration = true;
			setting.NewLineOnAttributes = true;

			using (var writer = XmlWriter.Create(stream, setting))
			{
				writer.WriteStartElement("policy");

				foreach (var o in fd.Blocks)
				{
					var para = o as Paragraph;
					// Blocks other than paragraphs, such as lists or tables, are skipped and leave
					// no line.
					if (para == null)
						continue;

					writer.WriteStartElement("line");

					switch (para.TextAlignment)
					{
						// Alignment codes are 2 for Right and 1 for Center; Left and anything
						// else, Justify included, give 0.
						case TextAlignment.Right	: writer.WriteAttributeString("align", 2.ToString()); break;
						case TextAlignment.Center	: writer.WriteAttributeString("align", 1.ToString()); break;
						case TextAlignment.Left		:
						default						: writer.WriteAttributeString("align", 0.ToString()); break;
					}


					var isEmpty = false;
					var textRange = new TextRange(para.ContentStart, para.ContentEnd);

					// A paragraph holding only whitespace, or nothing, is written as one context
					// with single-space text, so an empty line keeps its font and size.
					if (textRange.Text.Trim().Length == 0)
						isEmpty = true;

					if (isEmpty)
					{
						writer.WriteStartElement("context");
						writer.WriteStartElement("font");

						// A blank paragraph's style is taken from its first inline, or from the
						// paragraph itself when it holds none.
						var inline = (TextElement)para.Inlines.FirstInline ?? para;

						string str = null;
						try
						{
							str = inline.FontFamily.Source;
						}
						catch
						{
						}
						// A null or empty family source, or an exception while reading it, is
						// written as Arial.
						if (string.IsNullOrEmpty(str))
							str = "Arial";

						writer.WriteAttributeString("name", str);
						writer.WriteAttributeString("size", inline.FontSize.ToString(System.Globalization.CultureInfo.InvariantCulture));

						var density = 0;

						if (inline.Foreground is SolidColorBrush)
						{
							var brush = inline.Foreground as SolidColorBrush;
							// Only a solid brush yields a color and density; any other brush
							// writes black with density 0.
							density = 100 - TransparencyConverter.ConvertFrom(brush.Color.A);
							writer.WriteAttributeString("color",
								string.Format("{0:X2}{1:X2}{2:X2}", brush.Color.R, brush.Color.G, brush.Color.B));
						}
						else
						{
							writer.WriteAttributeString("color", "000000");
						}
						writer.WriteAttributeString("density", density.ToString());
						writer.WriteEndElement();

						// ExtraBold and UltraBold count as bold too, but other weights such as
						// SemiBold or Black do not; only Italic, not Oblique, adds the i element.
						if (inline.FontWeight == FontWeights.Bold ||
							inline.FontWeight == FontWeights.ExtraBold ||
							inline.FontWeight == FontWeights.UltraBold)
						{
							writer.WriteStartElement("b");
							writer.WriteEndElement();
						}

						if (inline.FontStyle == FontStyles.Italic)
						{
							writer.WriteStartElement("i");
							writer.WriteEndElement();
						}

						writer.WriteStartElement("text");
						writer.WriteAttributeString("val", " ");
						writer.WriteEndElement();

						writer.WriteFullEndElement();
					}
					else
					{
						// Each inline becomes its own context, in document order, with that
						// inline's own formatting.
						foreach (var inline in para.Inlines)
						{
							writer.WriteStartElement("context");
							writer.WriteStartElement("font");

							string str = null;
							try
							{
								str = inline.FontFamily.Source;
							}
							catch
							{
							}
							if (string.IsNullOrEmpty(str))
								str = "Arial";

							writer.WriteAttributeString("name", str);
							writer.WriteAttributeString("size", inline.FontSize.ToString(System.Globalization.CultureInfo.InvariantCulture));

							var density = 0;

							if (inline.Foreground is SolidColorBrush)
							{
								var brush = inline.Foreground as SolidColorBrush;
								density = 100 - TransparencyConverter.ConvertFrom(brush.Color.A);

								writer.WriteAttributeString("color",
									string.Format("{0:X2}{1:X2}{2:X2}", brush.Color.R, brush.Color.G, brush.Color.B));
							}
							else
							{
								writer.WriteAttributeString("color", "000000");
							}
							writer.WriteAttributeString("density", density.ToString());
							writer.WriteEndElement();

							if (inline.FontWeight == FontWeights.Bold ||
								inline.FontWeight == FontWeights.ExtraBold ||
								inline.FontWeight == FontWeights.UltraBold)
							{
								writer.WriteStartElement("b");
								writer.WriteEndElement();
							}

							if (inline.FontStyle == FontStyles.Italic)
							{
								writer.WriteStartElement("i");
								writer.WriteEndElement();
							}

							writer.WriteStartElement("text");

							var str2 = "";

							// Inlines that are not Runs, such as a LineBreak or Span, carry no
							// text here and are written as a single space.
							var run = inline as Run;
							if (run != null)
							{
								str2 = run.Text;

								// Only the outer edges of the paragraph are trimmed, so runs "
								// Hello " and "world  " become "Hello " and "world" and keep the
								// space between them.
								if (inline == para.Inlines.FirstInline)
									str2 = str2.TrimStart(null);

								if (inline == para.Inlines.LastInline)
									str2 = str2.TrimEnd(null);
							}

							// An empty result is written as a single space, matching
							// PolicyText.DoSave.
							if (string.IsNullOrEmpty(str2))
								str2 = " ";

							writer.WriteAttributeString("val", str2);
							writer.WriteEndElement();

							writer.WriteFullEndElement();
						}
					}
					// Full end elements give line and policy explicit closing tags even when they
					// hold nothing.
					writer.WriteFullEndElement();
				}
				writer.WriteFullEndElement();
			}
		}
	}
}
