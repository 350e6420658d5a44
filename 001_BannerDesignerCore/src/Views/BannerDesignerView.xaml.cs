/*
 * A WPF control that hosts a RichTextBox for editing banner text. It loads and saves the editor's
 * FlowDocument through PolicyDocument and the ToPolicyXml extension, and exposes formatting state
 * as dependency properties for a toolbar to bind. The Apply* methods write formatting onto the
 * current selection, and OnEditorSelectionChanged reads the selection back into properties such as
 * IsTextBold, FontSizeText and TextColor, so toolbar state follows the caret. Each dependency
 * property change is also raised through INotifyPropertyChanged, and changes to Zoom or the banner
 * size resize the view box. Text edits are capped by MaxLength and MaxParagraphLength, and losing
 * focus with a non-empty selection shows a screen capture of the grid in place of the editor.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

using BannerDesigner.Core.DOM;
using BannerDesigner.Core.Extensions;
using BannerDesigner.Core.Utilities;
using System.Text;
using SD = System.Drawing;

namespace BannerDesigner.Core.Views
{
    /// <summary>
    /// Interaction logic for BannerDesignerView.xaml
    /// </summary>
    public partial class BannerDesignerView : UserControl, INotifyPropertyChanged
    {
        #region Property Binding Support
        /// <summary>
        /// Raised from OnPropertyChanged for every dependency property change, with the property's
        /// registered name as the property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Dependency Properties
        /// <summary>
        /// Banner width at 100% zoom, default 1024; DoUpdateViewBoxSize scales it by Zoom/100 to
        /// size the view box.
        /// </summary>
        public static readonly DependencyProperty BannerScreenWidthProperty = DependencyProperty.Register(
            "BannerScreenWidth", typeof(Double), typeof(BannerDesignerView), new PropertyMetadata(1024.0));
        public double BannerScreenWidth
        {
            get { return (double)GetValue(BannerScreenWidthProperty); }
            set { SetValue(BannerScreenWidthProperty, value); }
        }

        /// <summary>
        /// Banner height at 100% zoom, default 768; scaled by Zoom/100 the same way as the width.
        /// </summary>
        public static readonly DependencyProperty BannerScreenHeightProperty = DependencyProperty.Register(
            "BannerScreenHeight", typeof(Double), typeof(BannerDesignerView), new PropertyMetadata(768.0));
        public double BannerScreenHeight
        {
            get { return (double)GetValue(BannerScreenHeightProperty); }
            set { SetValue(BannerScreenHeightProperty, value); }
        }

        /// <summary>
        /// Registered with no default value, so it reads null until a value is assigned.
        /// </summary>
        public static readonly DependencyProperty BannerBackgroundProperty = DependencyProperty.Register(
            "BannerBackground", typeof(Brush), typeof(BannerDesignerView), new PropertyMetadata());

        public Brush BannerBackground
        {
            get { return (Brush)GetValue(BannerBackgroundProperty); }
            set { SetValue(BannerBackgroundProperty, value); }
        }

        /// <summary>
        /// DoUpdateAlignmentUI sets the three alignment flags together, leaving at most one of them
        /// true.
        /// </summary>
        public static readonly DependencyProperty IsTextAlignLeftProperty = DependencyProperty.Register(
            "IsTextAlignLeft", typeof(bool), typeof(BannerDesignerView), new PropertyMetadata(false));
        public bool IsTextAlignLeft
        {
            get { return (bool)GetValue(IsTextAlignLeftProperty); }
            set { SetValue(IsTextAlignLeftProperty, value); }
        }

        public static readonly DependencyProperty IsTextAlignCenterProperty = DependencyProperty.Register(
            "IsTextAlignCenter", typeof(bool), typeof(BannerDesignerView), new PropertyMetadata(false));
        public bool IsTextAlignCenter
        {
            get { return (bool)GetValue(IsTextAlignCenterProperty); }
            set { SetValue(IsTextAlignCenterProperty, value); }
        }

        public static readonly DependencyProperty IsTextAlignRightProperty = DependencyProperty.Register(
            "IsTextAlignRight", typeof(bool), typeof(BannerDesignerView), new PropertyMetadata(false));
        public bool IsTextAlignRight
        {
            get { return (bool)GetValue(IsTextAlignRightProperty); }
            set { SetValue(IsTextAlignRightProperty, value); }
        }

        /// <summary>
        /// Set to true only when the whole selection is Bold, ExtraBold or UltraBlack; mixed
        /// weights show false.
        /// </summary>
        public static readonly DependencyProperty IsTextBoldProperty = DependencyProperty.Register(
            "IsTextBold", typeof(bool), typeof(BannerDesignerView), new PropertyMetadata(false));
        public bool IsTextBold
        {
            get { return (bool)GetValue(IsTextBoldProperty); }
            set { SetValue(IsTextBoldProperty, value); }
        }

        public static readonly DependencyProperty IsTextItalicProperty = DependencyProperty.Register(
            "IsTextItalic", typeof(bool), typeof(BannerDesignerView), new PropertyMetadata(false));
        public bool IsTextItalic
        {
            get { return (bool)GetValue(IsTextItalicProperty); }
            set { SetValue(IsTextItalicProperty, value); }
        }

        /// <summary>
        /// Holds the selection's FontFamily.Source, or null when the selection spans more than one
        /// family.
        /// </summary>
        public static readonly DependencyProperty FontFamilyNameProperty = DependencyProperty.Register(
            "FontFamilyName", typeof(string), typeof(BannerDesignerView), new PropertyMetadata("Segoe UI"));
        public string FontFamilyName
        {
            get { return (string)GetValue(FontFamilyNameProperty); }
            set { SetValue(FontFamilyNameProperty, value); }
        }
        /// <summary>
        /// Whole-number text of the selection's font size, or an empty string when the selection
        /// mixes sizes.
        /// </summary>
        public static readonly DependencyProperty FontSizeTextProperty = DependencyProperty.Register(
            "FontSizeText", typeof(string), typeof(BannerDesignerView), new PropertyMetadata("16"));

        public string FontSizeText
        {
            get { return (string)GetValue(FontSizeTextProperty); }
            set { SetValue(FontSizeTextProperty, value); }
        }
        /// <summary>
        /// Opaque form of the selection's solid foreground brush; null when the selection has no
        /// single solid brush.
        /// </summary>
        public static readonly DependencyProperty TextBrushProperty = DependencyProperty.Register(
            "TextBrush", typeof(Brush), typeof(BannerDesignerView), new PropertyMetadata());

        public Brush TextBrush
        {
            get { return (Brush)GetValue(TextBrushProperty); }
            set { SetValue(TextBrushProperty, value); }
        }

        /// <summary>
        /// Selection colour with alpha forced to 255; Black when the foreground is mixed or not a
        /// solid brush.
        /// </summary>
        public static readonly DependencyProperty TextColorProperty = DependencyProperty.Register(
            "TextColor", typeof(Color), typeof(BannerDesignerView), new PropertyMetadata());

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
        /// <summary>
        /// Transparency as a percentage string, "0" for a fully opaque brush and null when there is
        /// no single solid brush.
        /// </summary>
        public static readonly DependencyProperty TextTransparencyProperty = DependencyProperty.Register(
            "TextTransparency", typeof(string), typeof(BannerDesignerView), new PropertyMetadata("0"));

        public string TextTransparency
        {
            get { return (string)GetValue(TextTransparencyProperty); }
            set { SetValue(TextTransparencyProperty, value); }
        }
        /// <summary>
        /// Zoom percentage, default 100. ApplyZoom clamps it to 20–200, but assigning the property
        /// directly is not clamped.
        /// </summary>
        public static readonly DependencyProperty ZoomProperty = DependencyProperty.Register(
            "Zoom", typeof(int), typeof(BannerDesignerView), new PropertyMetadata(100));

        public int Zoom
        {
            get { return (int)GetValue(ZoomProperty); }
            set { SetValue(ZoomProperty, value); }
        }
        #endregion
        #region Public
        public RichTextBox Editor
        {
            get { return _editor; }
        }
        public BannerDesignerControl ParentControl { get; set; }

        /// <summary>
        /// Upper bound on the document's text length, enforced after each text change; a negative
        /// value turns the check off.
        /// </summary>
        public int MaxLength { get; set; }
        /// <summary>
        /// Upper bound on the text length of the paragraph holding the caret; a negative value
        /// turns the check off.
        /// </summary>
        public int MaxParagraphLength { get; set; }

        #endregion

        #region Properties
        /// <summary>
        /// True while OnEditorSelectionChanged copies selection formatting into the bound
        /// properties, so code reacting to those properties can tell a refresh from a user edit.
        /// </summary>
        public bool IsUpdatingUI { get; private set; }
        private Rect[] SelectionBounds { get; set; }
        #endregion

        /// <summary>
        /// Last image captured by TakeScreenshot, reset to null after a failed capture;
        /// OnEditorLostFocus shows it in _screenshot.
        /// </summary>
        private BitmapSource _bmp;

        //======================================================================
        //
        // Core Interface
        //

        #region Public Support API
        public BannerDesignerView()
        {
            // Default limits: 1024 characters for the whole document and 256 for a single
            // paragraph.
            MaxLength = 1024;
            MaxParagraphLength = 256;
            InitializeComponent();
            // The first empty document is built on Loaded, and OnLoaded unsubscribes itself, so
            // later Loaded events do not replace existing content.
            this.Loaded += OnLoaded;
        }
        public void Open(string filePath)
        {
            // A null result from PolicyDocument.Create is reported as a general failure, and the
            // editor's document is left unchanged.
            PolicyDocument policyDocument = PolicyDocument.Create(filePath);
            if (policyDocument == null)
            {
                throw new Exception("Loading failed");
            }
            FlowDocument doc = policyDocument.ToFlowDocument();
            Editor.Document = doc;
            Editor.Focus();
            // Reload resyncs the toolbar properties with the caret in the newly loaded document.
            Reload();
        }
        public void Save(string filePath)
        {
            // FileMode.Create truncates an existing file, so the file ends up holding only the
            // serialized document.
            FlowDocument doc = Editor.Document;
            // 仅保存
            using (FileStream output = new FileStream(filePath, FileMode.Create))
            {
                doc.ToPolicyXml(output);
            }
        }
        /// <summary>
        /// A null or empty string starts a blank document through New. Other text is encoded as
        /// UTF-8 and parsed the same way Open parses a file.
        /// </summary>
        public void SetData(string data)
        {
            if (String.IsNullOrEmpty(data))
            {
                New();
            }
            else
            {
                using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(data)))
                {
                    PolicyDocument policyDocument = PolicyDocument.Create(stream);
                    if (policyDocument == null)
                    {
                        throw new Exception("Loading failed");
                    }
                    FlowDocument doc = policyDocument.ToFlowDocument();
                    Editor.Document = doc;
                    Editor.Focus();
                    Reload();
                }
            }
        }
        /// <summary>
        /// Serializes the document as policy XML decoded from UTF-8, the same encoding SetData
        /// reads with.
        /// </summary>
        public void GetData(out String data)
        {
            FlowDocument doc = Editor.Document;
            // 仅保存
            TextRange range = new TextRange(doc.ContentStart, doc.ContentEnd);
            // A document holding only whitespace gives String.Empty rather than XML, so passing
            // that result back to SetData leads to New.
            if (range.Text.Trim().Length == 0)
            {
                data = String.Empty;
                return;
            }
            using (MemoryStream stream = new MemoryStream())
            {
                doc.ToPolicyXml(stream);
                data = Encoding.UTF8.GetString(stream.ToArray());
                // Leading and trailing whitespace around the serialized XML is removed.
                data = data.Trim();
            }
        }

        /// <summary>
        /// Replaces the editor content with an empty document that uses the system default font at
        /// size 60, in normal weight and style.
        /// </summary>
        public void New()
        {
            FlowDocument flowDocument = new FlowDocument();

            string fontFamilyName = "";
            fontFamilyName = System.Drawing.SystemFonts.DefaultFont.Name.ToString();

            // Falls back to Segoe UI when the system font name is empty.
            if (fontFamilyName == "")
                fontFamilyName = "Segoe UI";

            flowDocument.FontFamily = new System.Windows.Media.FontFamily(fontFamilyName);
            flowDocument.FontSize = 60.0;
            flowDocument.FontWeight = System.Windows.FontWeights.Normal;
            flowDocument.FontStyle = System.Windows.FontStyles.Normal;

            // The foreground is set on the editor itself, not on the document, so new text
            // inherits red with alpha equal to 255 minus the converter's value for transparency
            // 70.
            int transparency = 70;
            int alpha = 255 - TransparencyConverter.ConvertTo(transparency);
            Editor.Foreground = new SolidColorBrush(Color.FromArgb((byte)alpha, 255, 0, 0));
            // Scrolls back to the top before the new document is shown.
            _scrollViewer.ScrollToHome();

            Editor.Document = flowDocument;
            Editor.Focus();
            Reload();
        }
        /// <summary>
        /// Replaces the selected text with the given text. When nothing was selected, the selection
        /// is collapsed to after the inserted text so that the next insert follows it; with a
        /// non-empty selection no collapse is done.
        /// </summary>
        public void InsertText(string text)
        {
            var editor = Editor;
            var selection = editor.Selection;
            if (selection == null)
            {
                return;
            }
            bool empty = selection.Text.Length == 0;
            selection.Text = text;
            if (empty)
            {
                var end = selection.End;
                selection.Select(end, end);
            }
        }
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= OnLoaded;
            New();
        }
        /// <summary>
        /// Every dependency property change is raised again as PropertyChanged. Only Zoom and the
        /// two banner dimensions also resize the view box.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property.Name == "Zoom" || e.Property.Name == "BannerScreenWidth" ||
                e.Property.Name == "BannerScreenHeight")
            {
                DoUpdateViewBoxSize();
            }
            PropertyChangedEventArgs eventArgs = new PropertyChangedEventArgs(e.Property.Name);
            PropertyChanged?.Invoke(this, eventArgs);
        }
        /// <summary>
        /// Calls the selection handler directly to refresh all toolbar properties from the current
        /// caret, then gives the editor focus.
        /// </summary>
        public void Reload()
        {
            OnEditorSelectionChanged(_editor, new RoutedEventArgs());
            _editor.Focus();
        }

        #endregion

        #region Private



        #region Update Toolbar UI

        /// <summary>
        /// Splits a solid brush into an opaque colour and a transparency percentage. An opaque
        /// brush gives transparency "0". A translucent brush keeps its RGB with alpha 255 and gives
        /// 100 minus the converter's value for its alpha. A null or non-solid brush clears
        /// TextBrush and TextTransparency and shows Black.
        /// </summary>
        private void DoUpdateFontColorUI(Brush value)
        {
            var brush = value as SolidColorBrush;
            if (brush != null)
            {
                Color color = brush.Color;
                if (color.A == 255)
                {
                    TextBrush = value;
                    TextTransparency = (0).ToString();
                    TextColor = brush.Color;
                }
                else
                {

                    Color newColor = Color.FromArgb(255, brush.Color.R,
                        brush.Color.G, brush.Color.B);
                    TextColor = newColor;
                    TextBrush = new System.Windows.Media.SolidColorBrush(TextColor);
                    TextTransparency = (100 - TransparencyConverter.ConvertFrom(brush.Color.A)).ToString();
                }
            }
            else
            {
                TextBrush = null;
                TextTransparency = null;
                TextColor = Colors.Black;
            }
        }

        /// <summary>
        /// A null size means the selection mixes sizes. Values are formatted without decimals, so
        /// 60.0 becomes "60" and 60.4 becomes "60".
        /// </summary>
        private void DoUpdateFontSizeUI(double? fontSize)
        {
            if (fontSize.HasValue == false)
            {
                FontSizeText = String.Empty;
            }
            else
            {
                FontSizeText = fontSize.Value.ToString("0");
            }
        }

        private void DoUpdateFontFamilyNameUI(string familyName)
        {
            FontFamilyName = familyName;
        }

        /// <summary>
        /// A mixed selection (null) and a non-italic selection both show as not italic.
        /// </summary>
        private void DoUpdateItalicUI(bool? italic)
        {
            if (italic.HasValue && italic.Value == true)
            {
                IsTextItalic = true;
            }
            else
            {
                IsTextItalic = false;
            }
        }

        private void DoUpdateBoldUI(bool? bold)
        {
            if (bold.HasValue && bold.Value == true)
            {
                IsTextBold = true;
            }
            else
            {
                IsTextBold = false;
            }
        }

        /// <summary>
        /// Null (mixed alignments) clears all three flags. Justify and any unlisted value are shown
        /// as left aligned.
        /// </summary>
        private void DoUpdateAlignmentUI(TextAlignment? alignment)
        {
            if (alignment.HasValue == false)
            {
                IsTextAlignCenter = false;
                IsTextAlignLeft = false;
                IsTextAlignRight = false;
                return;
            }

            switch (alignment.Value)
            {
                case TextAlignment.Right:
                    IsTextAlignLeft = false;
                    IsTextAlignCenter = false;
                    IsTextAlignRight = true;
                    return;

                case TextAlignment.Center:
                    IsTextAlignLeft = false;
                    IsTextAlignCenter = true;
                    IsTextAlignRight = false;
                    return;

                case TextAlignment.Left:
                case TextAlignment.Justify: // unsupported
                default:
                    IsTextAlignLeft = true;
                    IsTextAlignCenter = false;
                    IsTextAlignRight = false;
                    return;
            }
        }

        /// <summary>
        /// Scales the banner size by the zoom percentage in double arithmetic. For example,
        /// 1024×768 at Zoom 150 sets the view box to 1536×1152.
        /// </summary>
        private void DoUpdateViewBoxSize()
        {
            double w = (double)BannerScreenWidth * Zoom / 100;
            double h = (double)BannerScreenHeight * Zoom / 100;
            _viewBox.Width = w;
            _viewBox.Height = h;
        }
        #endregion

        #region Format Setters
        /// <summary>
        /// A null name and a name that makes the converter throw both fall back to Segoe UI before
        /// the family is applied to the selection.
        /// </summary>
        public void ApplyFontFamily(string fn)
        {
            if (fn == null)
            {
                fn = "Segoe UI";
            }

            var editor = Editor;
            var selection = editor.Selection;
            if (selection == null)
            {
                return;
            }

            FontFamilyConverter converter = new FontFamilyConverter();
            FontFamily newFontFamily;

            try
            {
                newFontFamily = (FontFamily)converter.ConvertFromString(fn);
            }
            catch 
            {
                newFontFamily = (FontFamily)converter.ConvertFromString("Segoe UI");
            }

            selection.ApplyPropertyValue(TextElement.FontFamilyProperty, newFontFamily);
        }
        /// <summary>
        /// Clamps the size to 6–250 before applying it, so 300 becomes 250 and 2 becomes 6.
        /// </summary>
        public void ApplyFontSize(double size)
        {
            var editor = Editor;
            var selection = editor.Selection;
            if (selection == null)
            {
                return;
            }

            if (size < 6)
            {
                size = 6;
            }
            else if (size > 250)
            {
                size = 250;
            }

            selection.ApplyPropertyValue(TextElement.FontSizeProperty, size);
        }
        /// <summary>
        /// Clamps the percentage to 0–100 and turns it into an alpha through TransparencyConverter.
        /// The selection's RGB is kept when it has a single solid brush; otherwise black with that
        /// alpha is applied.
        /// </summary>
        public void ApplyTextTransparency(int transparency)
        {
            var editor = Editor;
            var selection = editor.Selection;
            if (selection == null)
            {
                return;
            }

            if (transparency < 0)
            {
                transparency = 0;
            }
            else if (transparency > 100)
            {
                transparency = 100;
            }

            int alpha = 255 - TransparencyConverter.ConvertTo(transparency);
            Color color = Color.FromArgb((byte)alpha, 0, 0, 0);
            object obj = selection.GetPropertyValue(TextElement.ForegroundProperty);
            if (obj != DependencyProperty.UnsetValue)
            {
                var brush = obj as SolidColorBrush;
                if (brush != null)
                {
                    color = Color.FromArgb((byte)alpha, brush.Color.R,
                        brush.Color.G, brush.Color.B);
                }
            }
            selection.ApplyPropertyValue(TextElement.ForegroundProperty, new SolidColorBrush(color));
        }
        /// <summary>
        /// Keeps the alpha of the selection's single solid brush, so changing colour keeps the
        /// current transparency. A mixed or non-solid foreground gets an opaque colour.
        /// </summary>
        public void ApplyTextColor(Color newColor)
        {
            var editor = Editor;
            var selection = editor.Selection;
            if (selection == null)
            {
                return;
            }

            int alpha = 255;

            object obj = selection.GetPropertyValue(TextElement.ForegroundProperty);
            if (obj != DependencyProperty.UnsetValue)
            {
                var brush = obj as SolidColorBrush;
                if (brush != null)
                {
                    alpha = brush.Color.A;
                }
            }
            Color color = Color.FromArgb((byte)alpha, newColor.R,
                newColor.G, newColor.B);
            selection.ApplyPropertyValue(TextElement.ForegroundProperty, new SolidColorBrush(color));
        }
        /// <summary>
        /// Clamps the zoom to 20–200 percent, so 250 becomes 200 and 10 becomes 20.
        /// </summary>
        public void ApplyZoom(int value)
        {
            if (value < 20)
            {
                value = 20;
            }
            else if (value > 200)
            {
                value = 200;
            }

            // 更改Zoom属性会触发DoUpdateViewBoxSize，从而更新界面显示
            Zoom = value;
        }
        /// <summary>
        /// Block.TextAlignmentProperty applies to whole paragraphs, so every paragraph the
        /// selection touches is aligned, including its unselected text.
        /// </summary>
        public void ApplyLeftAlignment()
        {
            var editor = Editor;
            var selection = editor.Selection;
            if (selection == null)
            {
                return;
            }

            selection.ApplyPropertyValue(Block.TextAlignmentProperty, TextAlignment.Left);
        }
        public void ApplyCenterAlignment()
        {
            var editor = Editor;
            var selection = editor.Selection;
            if (selection == null)
            {
                return;
            }

            selection.ApplyPropertyValue(Block.TextAlignmentProperty, TextAlignment.Center);
        }
        public void ApplyRightAlignment()
        {
            var editor = Editor;
            var selection = editor.Selection;
            if (selection == null)
            {
                return;
            }

            selection.ApplyPropertyValue(Block.TextAlignmentProperty, TextAlignment.Right);
        }
        /// <summary>
        /// A mixed-weight selection (UnsetValue) is treated as bold and is therefore set to Normal.
        /// Only Bold, ExtraBold and UltraBlack count as bold, so a SemiBold selection becomes Bold.
        /// </summary>
        public void ApplyToggleBold()
        {
            var editor = Editor;
            var selection = editor.Selection;
            if (selection == null)
            {
                return;
            }

            bool? isBold = null;

            object obj = selection.GetPropertyValue(TextElement.FontWeightProperty);
            if (obj != DependencyProperty.UnsetValue)
            {
                var weight = (FontWeight)obj;
                isBold = (weight == FontWeights.Bold || weight == FontWeights.ExtraBold ||
                    weight == FontWeights.UltraBlack);
            }
            if (!isBold.HasValue)
            {
                isBold = true;
            }

            if (!isBold.Value)
            {
                selection.ApplyPropertyValue(TextElement.FontWeightProperty, FontWeights.Bold);
            }
            else
            {
                selection.ApplyPropertyValue(TextElement.FontWeightProperty, FontWeights.Normal);
            }
        }

        /// <summary>
        /// A mixed-style selection is treated as italic and becomes Normal. Only FontStyles.Italic
        /// counts, so Oblique text becomes Italic.
        /// </summary>
        public void ApplyToggleItalic()
        {
            var editor = Editor;
            var selection = editor.Selection;
            if (selection == null)
            {
                return;
            }

            bool? isItalic = null;
            object obj = selection.GetPropertyValue(TextElement.FontStyleProperty);
            if (obj != DependencyProperty.UnsetValue)
            {
                var style = (FontStyle)obj;
                isItalic = (style == FontStyles.Italic);
            }
            if (!isItalic.HasValue)
            {
                isItalic = true;
            }

            if (!isItalic.Value)
            {
                selection.ApplyPropertyValue(TextElement.FontStyleProperty, FontStyles.Italic);
            }
            else
            {
                selection.ApplyPropertyValue(TextElement.FontStyleProperty, FontStyles.Normal);
            }
        }
        #endregion

        #region UI Events Handlers

        /// <summary>
        /// F12 starts a capture into _bmp; the base handler still runs afterwards, so the key is
        /// passed on as usual.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                DoTest();
            }
            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// Only captures into _bmp; it does not change what _screenshot shows.
        /// </summary>
        public void DoTest()
        {
            TakeScreenshot();
        }

        /// <summary>
        /// Each GetPropertyValue call returns UnsetValue when the selection spans differing values.
        /// That case is passed on as null, so the toolbar shows a neutral state for that property.
        /// </summary>
        private void OnEditorSelectionChanged(object sender, RoutedEventArgs e)
        {
            IsUpdatingUI = true;

            var editor = Editor;
            var selection = editor.Selection;
            if (selection == null)
            {
                return;
            }

            // Bold
            object obj = selection.GetPropertyValue(TextElement.FontWeightProperty);
            if (obj == DependencyProperty.UnsetValue)
            {
                DoUpdateBoldUI(null);
            }
            else
            {
                var weight = (FontWeight)obj;
                DoUpdateBoldUI(weight == FontWeights.Bold || weight == FontWeights.ExtraBold ||
                    weight == FontWeights.UltraBlack);
            }

            // Italic
            obj = selection.GetPropertyValue(TextElement.FontStyleProperty);
            if (obj == DependencyProperty.UnsetValue)
            {
                DoUpdateItalicUI(null);
            }
            else
            {
                var style = (FontStyle)obj;
                DoUpdateItalicUI(style == FontStyles.Italic);
            }

            // Alignment
            obj = selection.GetPropertyValue(Block.TextAlignmentProperty);
            if (obj == DependencyProperty.UnsetValue)
            {
                DoUpdateAlignmentUI(null);
            }
            else
            {
                DoUpdateAlignmentUI((TextAlignment)obj);
            }

            // Font Family
            obj = selection.GetPropertyValue(TextElement.FontFamilyProperty);
            if (obj == DependencyProperty.UnsetValue)
            {
                DoUpdateFontFamilyNameUI(null);
            }
            else
            {
                // Source holds the family name string as given, which may be a comma-separated
                // fallback list.
                var family = (FontFamily)obj;
                DoUpdateFontFamilyNameUI(family.Source);
            }

            // Font Size
            obj = selection.GetPropertyValue(TextElement.FontSizeProperty);
            if (obj == DependencyProperty.UnsetValue)
            {
                DoUpdateFontSizeUI(null);
            }
            else
            {
                double size = (double)obj;
                DoUpdateFontSizeUI(size);
            }

            // Font Color
            obj = selection.GetPropertyValue(TextElement.ForegroundProperty);
            if (obj == DependencyProperty.UnsetValue)
            {
                DoUpdateFontColorUI(null);
            }
            else
            {
                DoUpdateFontColorUI((Brush)obj);
            }
            IsUpdatingUI = false;
        }
        /// <summary>
        /// Runs after every edit, including pastes and deletions, so the length limits are checked
        /// against the resulting document.
        /// </summary>
        private void OnEditorTextChanged(object sender, TextChangedEventArgs e)
        {
            DoEnsureDocumentLength();
        }
        /// <summary>
        /// Checks the whole document first, then the caret's paragraph. For example, with MaxLength
        /// 1024, typing to 1025 characters deletes the one character before the caret, while a
        /// paste reaching 1100 queues an undo of the whole edit. The count is TextRange.Text, which
        /// includes the line-break characters emitted between paragraphs.
        /// </summary>
        private void DoEnsureDocumentLength()
        {
            int limit = MaxLength;
            if (limit >= 0)
            {
                TextRange textRange = new TextRange(_editor.Document.ContentStart, _editor.Document.ContentEnd);
                int length = textRange.Text.Length;
                if (length > limit)
                {
                    // 删除多余的字符
                    if (length - limit == 1)
                    {
                        // 针对最常见的增加/删除一个字符的情况 -->快速处理
                        _editor.CaretPosition.DeleteTextInRun(-1);
                    }
                    else
                    {
                        // 一次性无法判定是粘贴、ShiftDel等操作，集中处理可以避免添加删除操作过于集中
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            _editor.Undo();
                        }));
                        // This undo already takes back the whole edit, so the paragraph limit
                        // must not queue a second one.
                        return;
                    }

                }
            }
            // Only the paragraph holding the caret is measured, so other paragraphs that are too
            // long are not trimmed here.
            limit = MaxParagraphLength;
            if (limit >= 0)
            {
                TextPointer pointer = _editor.CaretPosition;
                Paragraph paragraph = pointer.Paragraph;
                // Without a paragraph at the caret there is nothing to measure.
                if (paragraph == null)
                {
                    return;

                }
                TextRange textRange = new TextRange(paragraph.ContentStart, paragraph.ContentEnd);
                int length = textRange.Text.Length;
                if (length > limit)
                {
                    // 删除多余的字符
                    if (length - limit == 1)
                    {
                        // 针对最常见的增加/删除一个字符的情况 -->快速处理
                        pointer.DeleteTextInRun(-1);
                    }
                    else
                    {
                        // 一次性无法判定是粘贴、ShiftDel等操作，集中处理可以避免添加删除操作过于集中
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            _editor.Undo();
                        }));
                    }

                }
            }
        }
        /// <summary>
        /// Copies the on-screen pixels covered by _grid into _bmp. The size is scaled from
        /// device-independent units to device pixels; for example, at a TransformToDevice factor of
        /// 1.5 a grid 400 units wide becomes 600 pixels.
        /// </summary>
        internal void TakeScreenshot()
        {

            try
            {

                PresentationSource source = PresentationSource.FromVisual(this);
                double dpiX = 1.0;
                double dpiY = 1.0;

                // With no presentation source (the control is not shown), the factor stays 1.
                if (source != null)
                {
                    var matrix = source.CompositionTarget.TransformToDevice;
                    dpiX = matrix.M11;
                    dpiY = source.CompositionTarget.TransformToDevice.M22;
                }

                double rawWidth = _grid.ActualWidth * dpiX;
                double rawHeight = _grid.ActualHeight * dpiY;

                // Convert the relative size to points
                Point absolute0 = _grid.PointToScreen(new Point(0, 0));
                Point absolute1 = _grid.PointToScreen(new Point(rawWidth, rawHeight));

                // The pixel size is truncated to int when the 32-bit ARGB bitmap is created.
                using (var bitmap = new SD.Bitmap((int)rawWidth, (int)rawHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                {
                    using (SD.Graphics graphics = SD.Graphics.FromImage(bitmap))
                    {
                        // Copies from the grid's top-left point on the screen into the bitmap
                        // origin, for the full bitmap size.
                        graphics.CopyFromScreen((int)absolute0.X, (int)absolute0.Y, 0, 0, bitmap.Size);
                    }
                    // GetHbitmap creates a GDI object. The finally block releases it with
                    // DeleteObject whether or not conversion to a BitmapSource succeeds.
                    IntPtr hBitmap = bitmap.GetHbitmap();
                    try
                    {
                        _bmp = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                            hBitmap, IntPtr.Zero, Int32Rect.Empty,
                               BitmapSizeOptions.FromEmptyOptions());
                    }
                    finally
                    {
                        DeleteObject(hBitmap);
                    }
                }
            }
            catch
            {
                // A failed capture leaves no image, so no earlier snapshot is shown as current.
                _bmp = null;
            }
        }

        /// <summary>
        /// Releases the HBITMAP handle that GetHbitmap returns.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
        /// <summary>
        /// Runs only when there is a selection. It captures the grid and shows the image in
        /// _screenshot over the editor. FixFocus also calls it, with null event args.
        /// </summary>
        private void OnEditorLostFocus(object sender, RoutedEventArgs e)
        {
            if (_editor.Selection.IsEmpty)
                return;
            _editor.BeginChange();
            TakeScreenshot();
            _screenshot.Source = _bmp;
            _screenshot.Visibility = Visibility.Visible;
            _editor.EndChange();
        }

        /// <summary>
        /// Regaining focus hides the captured image so the live editor shows again.
        /// </summary>
        private void OnEditorGotFocus(object sender, RoutedEventArgs e)
        {
            _screenshot.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Any size change returns focus to the editor.
        /// </summary>
        private void OnControlSizeChanged(object sender, SizeChangedEventArgs e)
        {
            _editor.Focus();
        }
        /// <summary>
        /// True takes the lost-focus path, which captures and shows the overlay when there is a
        /// selection. False hides the overlay and refocuses the editor.
        /// </summary>
        internal void FixFocus(bool isDeactivate)
        {
            if (isDeactivate)
            {
                OnEditorLostFocus(this, null);
            }
            else
            {
                _screenshot.Visibility = Visibility.Hidden;
                _editor.Focus();
            }

        }


        #endregion

    }
    #endregion
}
