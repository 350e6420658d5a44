// Stand-in for Telerik UI for WinForms (not available here): the controls of Telerik.WinControls.UI that this program
// uses (except the grid, in Telerik.WinControls.UI.Grid.cs).
// A small working replacement written from how this program calls it, not a copy of the real library: each control is
// the WinForms control it resembles, with the Telerik members mapped onto it. ThemeName and similar looks are kept only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        private int m_nTitleBarButtonsWidth;

        public RadForm()
        {
            FormElement.TitleBar.SystemButtons.Children.ItemInserted += AddTitleBarButton;
        }

        public RadFormElement FormElement { get; } = new RadFormElement();
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>The window keeps its own title bar, so an element the program adds to the title bar's system buttons
        /// (the stand-in's own minimise and close elements are there before this form listens) is shown as a button at the
        /// top right of the window, with the element's text and size; it raises the element's Click.</summary>
        private void AddTitleBarButton(RadElement element)
        {
            RadItem item = element as RadItem;
            if (item == null)
            {
                return;
            }
            m_nTitleBarButtonsWidth += element.Size.Width;
            Button cmdButton = new Button
            {
                Text = item.Text,
                Size = element.Size,
                Location = new Point(ClientSize.Width - m_nTitleBarButtonsWidth, 0),
                Anchor = AnchorStyles.Top | AnchorStyles.Right
            };
            item.TextChanged += (sender, e) => cmdButton.Text = item.Text;
            cmdButton.Click += (sender, e) => item.PerformClick();
            Controls.Add(cmdButton);
            cmdButton.BringToFront();
        }
    }

    /// <summary>A Label that sizes itself to its text by default.</summary>
    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel()
        {
            AutoSize = true;
        }

        public ContentAlignment ImageAlignment
        {
            get { return ImageAlign; }
            set { ImageAlign = value; }
        }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        /// <summary>
        /// TextImageRelation is kept only. Text and image are placed by TextAlign and ImageAlign
        /// alone, whereas Telerik lays them out by this setting.
        /// </summary>
        public TextImageRelation TextImageRelation { get; set; }
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public RadButton()
        {
            ButtonElement = new RadButtonElement { Owner = this };
        }

        public RadButtonElement ButtonElement { get; }
        /// <summary>
        /// DisplayStyle and TextWrap are kept only. The button shows whatever text and image it
        /// has, whereas Telerik uses them to show only the text or only the image, and to wrap the
        /// text.
        /// </summary>
        public DisplayStyle DisplayStyle { get; set; }

        public ContentAlignment ImageAlignment
        {
            get { return ImageAlign; }
            set { ImageAlign = value; }
        }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public bool TextWrap { get; set; }
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A CheckBox drawn as a button; ToggleState is its Checked state.</summary>
    public class RadToggleButton : CheckBox, ISupportInitialize
    {
        public RadToggleButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            ImageAlign = ContentAlignment.MiddleCenter;
        }

        public event StateChangedEventHandler ToggleStateChanged;

        public string ThemeName { get; set; }

        public ToggleState ToggleState
        {
            get { return Checked ? ToggleState.On : ToggleState.Off; }
            set { Checked = value == ToggleState.On; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs());
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public RadCheckBox()
        {
            AutoSize = true;
        }

        public event StateChangedEventHandler ToggleStateChanged;

        public bool TextWrap { get; set; }
        public string ThemeName { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs());
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A RadioButton; IsChecked, ToggleState and CheckState all read or set its Checked state.</summary>
    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public RadRadioButton()
        {
            AutoSize = true;
        }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value != CheckState.Unchecked; }
        }

        public bool IsChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public bool TextWrap { get; set; }
        public string ThemeName { get; set; }

        public ToggleState ToggleState
        {
            get { return Checked ? ToggleState.On : ToggleState.Off; }
            set { Checked = value == ToggleState.On; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A TextBox that also takes a transparent BackColor. NullText and ShowClearButton are kept only;
    /// TextBoxElement.Border.Visibility = Collapsed hides the border.</summary>
    public class RadTextBox : TextBox, ISupportInitialize
    {
        public RadTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            TextBoxElement = new RadTextBoxElement(this);
        }

        public string NullText { get; set; } = "";
        public bool ShowClearButton { get; set; }
        public RadTextBoxElement TextBoxElement { get; }
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A MaskedTextBox. Value is the text as TextMaskFormat gives it; CharacterCasing changes typed letters.</summary>
    public class RadMaskedEditBox : MaskedTextBox, ISupportInitialize
    {
        public CharacterCasing CharacterCasing { get; set; }
        /// <summary>
        /// MaskType is kept only, so the plain Mask rules of MaskedTextBox apply. Telerik uses
        /// MaskType to choose numeric, date or other mask handling.
        /// </summary>
        public MaskType MaskType { get; set; }
        public string ThemeName { get; set; }
        public bool UseGenericBorderPaint { get; set; }

        public object Value
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (CharacterCasing == CharacterCasing.Upper)
            {
                e.KeyChar = char.ToUpperInvariant(e.KeyChar);
            }
            else if (CharacterCasing == CharacterCasing.Lower)
            {
                e.KeyChar = char.ToLowerInvariant(e.KeyChar);
            }
            base.OnKeyPress(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A NumericUpDown (which already implements ISupportInitialize).</summary>
    public class RadSpinEditor : NumericUpDown
    {
        public decimal? NullableValue
        {
            get { return Value; }
            // A null value is ignored here and the old number stays. In Telerik, a null
            // NullableValue leaves the editor empty.
            set
            {
                if (value.HasValue)
                {
                    Value = value.Value;
                }
            }
        }

        public HorizontalAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public string ThemeName { get; set; }
    }

    /// <summary>A drop-down ComboBox whose entries are RadListDataItems; SelectedIndexChanged is raised as a PositionChangedEventHandler.</summary>
    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        private RadDropDownStyle m_dwDropDownStyle;

        public RadDropDownList()
        {
            Items = new RadListDataItemCollection(base.Items);
        }

        public new event PositionChangedEventHandler SelectedIndexChanged;

        public new RadDropDownStyle DropDownStyle
        {
            get { return m_dwDropDownStyle; }
            set
            {
                m_dwDropDownStyle = value;
                // Every style gives a non-editable list here. In Telerik,
                // RadDropDownStyle.DropDown lets the user type text.
                base.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        public new RadListDataItemCollection Items { get; }
        public string ThemeName { get; set; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs());
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A Button that opens a menu of its Items below itself; choosing an entry raises that RadMenuItem's Click.
    /// The menu is also the button's ContextMenuStrip, rebuilt from Items (their current Text and Image) each time it opens.</summary>
    public class RadDropDownButton : Button, ISupportInitialize
    {
        public RadDropDownButton()
        {
            Items = new RadItemOwnerCollection(FillMenu);
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Opening += MenuOpening;
        }

        public RadItemOwnerCollection Items { get; }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public string ThemeName { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ContextMenuStrip.Show(this, new Point(0, Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ContextMenuStrip != null)
            {
                ContextMenuStrip.Dispose();
            }
            base.Dispose(disposing);
        }

        private void MenuOpening(object sender, CancelEventArgs e)
        {
            FillMenu();
            e.Cancel = ContextMenuStrip.Items.Count == 0;
        }

        private void FillMenu()
        {
            ToolStripItem[] arrOld = ContextMenuStrip.Items.Cast<ToolStripItem>().ToArray();
            ContextMenuStrip.Items.Clear();
            foreach (ToolStripItem itemOld in arrOld)
            {
                itemOld.Dispose();
            }
            foreach (RadItem itemRad in Items.All)
            {
                if (itemRad is RadMenuSeparatorItem)
                {
                    ContextMenuStrip.Items.Add(new ToolStripSeparator());
                    continue;
                }
                RadItem itemClicked = itemRad;
                ToolStripMenuItem itemMenu = new ToolStripMenuItem(itemRad.Text, (itemRad as RadButtonItem)?.Image);
                itemMenu.Enabled = itemRad.Enabled;
                itemMenu.Click += (s, e) => itemClicked.PerformClick();
                ContextMenuStrip.Items.Add(itemMenu);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string HeaderText
        {
            get { return Text; }
            set { Text = value; }
        }

        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A TabControl whose pages are RadPageViewPages, added with Controls.Add. SelectedPageChanging comes before a
    /// change (SelectedPage is still the old page then, and Cancel keeps it); SelectedPageChanged after it.</summary>
    public class RadPageView : TabControl, ISupportInitialize
    {
        private readonly RadPageViewStripElement m_elmStrip;
        private RadPageViewPage m_pgLeaving;
        private bool m_bChanging;

        public RadPageView()
        {
            m_elmStrip = new RadPageViewStripElement(this);
        }

        public event EventHandler SelectedPageChanged;
        public event EventHandler<RadPageViewCancelEventArgs> SelectedPageChanging;

        public RadPageViewPage DefaultPage { get; set; }

        public PageViewItemSizeMode ItemSizeMode
        {
            get { return m_elmStrip.ItemSizeMode; }
            set { m_elmStrip.ItemSizeMode = value; }
        }

        public RootRadElement RootElement { get; } = new RootRadElement();

        public RadPageViewPage SelectedPage
        {
            get { return m_bChanging ? m_pgLeaving : SelectedTab as RadPageViewPage; }
            set { SelectedTab = value; }
        }

        public string ThemeName { get; set; }
        public RadPageViewElement ViewElement => m_elmStrip;

        /// <summary>Child 0 is the tab strip (a RadPageViewStripElement).</summary>
        public RadElement GetChildAt(int nIndex)
        {
            if (nIndex != 0)
            {
                throw new ArgumentOutOfRangeException(nameof(nIndex));
            }
            return m_elmStrip;
        }

        protected override void OnDeselecting(TabControlCancelEventArgs e)
        {
            m_pgLeaving = e.TabPage as RadPageViewPage;
            base.OnDeselecting(e);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (SelectedPageChanging != null && !e.Cancel)
            {
                RadPageViewCancelEventArgs args = new RadPageViewCancelEventArgs(e.TabPage as RadPageViewPage);
                m_bChanging = true;
                try
                {
                    SelectedPageChanging(this, args);
                }
                finally
                {
                    m_bChanging = false;
                }
                e.Cancel = args.Cancel;
            }
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A TabPage; Image and ItemSize are kept only, Item is its tab.</summary>
    public class RadPageViewPage : TabPage
    {
        public Image Image { get; set; }
        public RadPageViewItem Item { get; } = new RadPageViewItem();
        public SizeF ItemSize { get; set; }
    }

    /// <summary>A Panel that lays its SplitPanels out side by side, in the order added, SplitterWidth apart.</summary>
    public class RadSplitContainer : Panel, ISupportInitialize
    {
        private int m_nSplitterWidth = 4;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public int SplitterWidth
        {
            get { return m_nSplitterWidth; }
            set { m_nSplitterWidth = Math.Max(0, value); PerformLayout(); }
        }

        public string ThemeName { get; set; }

        /// <summary>
        /// Panels always get equal widths here and the gaps cannot be dragged. Telerik sizes panels
        /// from their SizeInfo and lets the user move the splitters.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            SplitPanel[] arrPanels = Controls.OfType<SplitPanel>().ToArray();
            int nWidth = ClientSize.Width - m_nSplitterWidth * (arrPanels.Length - 1);
            if (arrPanels.Length == 0 || nWidth <= 0)
            {
                return;
            }
            int nLeft = 0;
            for (int i = 0; i < arrPanels.Length; i++)
            {
                int nPanelWidth = i == arrPanels.Length - 1 ? ClientSize.Width - nLeft : nWidth / arrPanels.Length;
                arrPanels[i].SetBounds(nLeft, 0, nPanelWidth, ClientSize.Height);
                nLeft += nPanelWidth + m_nSplitterWidth;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SplitPanel : Panel, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SplitPanelSizeInfo
    {
        public SizeF AutoSizeScale { get; set; }
        public Size SplitterCorrection { get; set; }
    }

    /// <summary>Stands in for the PDF viewer, a renderer: LoadDocument only remembers the file, whose name the control shows.</summary>
    public class RadPdfViewer : Control, ISupportInitialize
    {
        private string m_szDocumentPath = "";

        public RadPdfViewer()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        /// <summary>
        /// These viewer settings are kept only. No keyboard map or thumbnail pane exists in this
        /// stub, unlike Telerik's viewer.
        /// </summary>
        public bool EnableKeyMap { get; set; }
        public bool EnableThumbnails { get; set; }
        public string ThemeName { get; set; }
        public float ThumbnailsScaleFactor { get; set; }
        public FixedDocumentViewerMode ViewerMode { get; set; }

        public void LoadDocument(string szPath)
        {
            m_szDocumentPath = szPath ?? "";
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_szDocumentPath.Length == 0)
            {
                return;
            }
            string szName = m_szDocumentPath.Substring(m_szDocumentPath.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            TextRenderer.DrawText(e.Graphics, szName, Font, ClientRectangle, SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
