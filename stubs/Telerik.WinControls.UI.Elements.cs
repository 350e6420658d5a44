// Stand-in for Telerik UI for WinForms (not available here): the elements, item collections, enums, event arguments and
// delegates of Telerik.WinControls.UI (and Telerik.WinControls.UI.Data) that this program reaches.
// A small working replacement written from how this program calls it, not a copy of the real library. Elements are
// light objects that hold their properties; RadButtonElement and RadPageViewElement pass some values on to their control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    public enum StripViewItemAlignment { Near }

    [Flags]
    public enum StripViewButtons { None = 0, All = 0xFF }

    public enum StripViewItemFitMode { Fill, Shrink }

    public enum StripViewAlignment { Left }

    public enum PageViewItemSizeMode { EqualHeight, EqualSize }

    public enum PageViewContentOrientation { Auto, Horizontal }

    public enum PageViewItemDragMode { None, Preview }

    public enum MaskType { Standard }

    public enum FixedDocumentViewerMode { TextSelection }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public delegate void GridViewCollectionChangedEventHandler(object sender, GridViewCollectionChangedEventArgs e);

    public class StateChangedEventArgs : EventArgs
    {
    }

    public class GridViewCollectionChangedEventArgs : EventArgs
    {
    }

    public class RadPageViewCancelEventArgs : CancelEventArgs
    {
        public RadPageViewCancelEventArgs(RadPageViewPage page)
        {
            Page = page;
        }

        public RadPageViewPage Page { get; }
    }

    /// <summary>The frame of a RadForm. The stand-in form keeps the window's own title bar, so these only hold values
    /// (RadForm shows the elements the program adds to SystemButtons as buttons of its own).</summary>
    public class RadFormElement : RadElement
    {
        internal RadFormElement()
        {
        }

        public Padding BorderThickness { get; } = new Padding(1);
        public RadFormTitleBarElement TitleBar { get; } = new RadFormTitleBarElement();
    }

    public class RadFormTitleBarElement : RadElement
    {
        internal RadFormTitleBarElement()
        {
            Size = new Size(0, 30);
            MinimizeButton.Size = new Size(30, 28);
            CloseButton.Size = new Size(30, 28);
            SystemButtons.Children.Insert(0, MinimizeButton);
            SystemButtons.Children.Insert(1, CloseButton);
        }

        public RadImageButtonElement CloseButton { get; } = new RadImageButtonElement();
        public RadImageButtonElement MinimizeButton { get; } = new RadImageButtonElement();
        public StackLayoutPanel SystemButtons { get; } = new StackLayoutPanel();
    }

    public class LightVisualElement : RadItem
    {
        public static readonly RadProperty DrawFillProperty = new RadProperty("DrawFill", false);
        public static readonly RadProperty GradientStyleProperty = new RadProperty("GradientStyle", GradientStyles.Solid);

        public bool DrawFill
        {
            get { return (bool)GetValue(DrawFillProperty); }
            set { SetValue(DrawFillProperty, value); }
        }

        public GradientStyles GradientStyle
        {
            get { return (GradientStyles)GetValue(GradientStyleProperty); }
            set { SetValue(GradientStyleProperty, value); }
        }

        public bool TextWrap { get; set; }
    }

    public class RadButtonItem : RadItem
    {
        public Image Image { get; set; }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
    }

    /// <summary>A button element. As RadButton.ButtonElement it passes ShowBorder and the BackColor of the
    /// "MouseDown" and "MouseOver" states on to the WinForms button (as a flat button).</summary>
    public class RadButtonElement : RadButtonItem
    {
        private bool m_bShowBorder = true;

        public bool ShowBorder
        {
            get { return m_bShowBorder; }
            set
            {
                m_bShowBorder = value;
                if (Owner != null)
                {
                    Owner.FlatStyle = value ? FlatStyle.Standard : FlatStyle.Flat;
                    Owner.FlatAppearance.BorderSize = value ? 1 : 0;
                }
            }
        }

        internal Button Owner { get; set; }

        internal override void OnThemeValueOverride(RadProperty property, object objValue, string szState)
        {
            if (Owner == null || property != VisualElement.BackColorProperty || !(objValue is Color))
            {
                return;
            }
            if (szState == "MouseDown")
            {
                Owner.FlatAppearance.MouseDownBackColor = (Color)objValue;
            }
            else if (szState == "MouseOver")
            {
                Owner.FlatAppearance.MouseOverBackColor = (Color)objValue;
            }
        }
    }

    public class RadImageButtonElement : RadButtonElement
    {
    }

    /// <summary>An entry of a RadDropDownButton's menu.</summary>
    public class RadMenuItem : RadButtonItem
    {
    }

    /// <summary>A separator line in a RadDropDownButton's menu.</summary>
    public class RadMenuSeparatorItem : RadButtonItem
    {
    }

    /// <summary>The tab of a RadPageViewPage.</summary>
    public class RadPageViewItem : LightVisualElement
    {
        internal RadPageViewItem()
        {
        }
    }

    /// <summary>The tab strip of a RadPageView. ItemSizeMode EqualSize gives the tabs the control's fixed ItemSize.</summary>
    public class RadPageViewElement : LightVisualElement
    {
        private readonly TabControl m_tabOwner;
        private PageViewItemSizeMode m_dwItemSizeMode;

        internal RadPageViewElement(TabControl tabOwner)
        {
            m_tabOwner = tabOwner;
        }

        public PageViewContentOrientation ItemContentOrientation { get; set; }
        public PageViewItemDragMode ItemDragMode { get; set; }

        public PageViewItemSizeMode ItemSizeMode
        {
            get { return m_dwItemSizeMode; }
            set
            {
                m_dwItemSizeMode = value;
                m_tabOwner.SizeMode = value == PageViewItemSizeMode.EqualSize ? TabSizeMode.Fixed : TabSizeMode.Normal;
            }
        }

        /// <summary>The tabs of the pages, in page order.</summary>
        public IReadOnlyList<RadPageViewItem> Items => m_tabOwner.TabPages.OfType<RadPageViewPage>().Select(pg => pg.Item).ToList();
    }

    public class RadPageViewStripElement : RadPageViewElement
    {
        internal RadPageViewStripElement(TabControl tabOwner) : base(tabOwner)
        {
        }

        public StripViewItemAlignment ItemAlignment { get; set; }
        public StripViewItemFitMode ItemFitMode { get; set; }
        public StripViewAlignment StripAlignment { get; set; }
        public StripViewButtons StripButtons { get; set; }
    }

    public class RadTextBoxElement : RadElement
    {
        internal RadTextBoxElement(TextBoxBase txtOwner)
        {
            Border = new BorderPrimitive { Owner = txtOwner };
        }

        public BorderPrimitive Border { get; }
        public RadTextBoxItem TextBoxItem { get; } = new RadTextBoxItem();
    }

    public class RadTextBoxItem : RadItem
    {
        public Color NullTextColor { get; set; } = SystemColors.GrayText;
    }

    /// <summary>An entry of a RadDropDownList: the list shows its Text.</summary>
    public class RadListDataItem
    {
        internal RadListDataItem(string szText)
        {
            Text = szText ?? "";
        }

        public object Tag { get; set; }
        public string Text { get; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>The entries of a RadDropDownList, kept in the ComboBox's own item list.</summary>
    public class RadListDataItemCollection
    {
        private readonly ComboBox.ObjectCollection m_colItems;

        internal RadListDataItemCollection(ComboBox.ObjectCollection colItems)
        {
            m_colItems = colItems;
        }

        public int Count => m_colItems.Count;
        public RadListDataItem this[int nIndex] => (RadListDataItem)m_colItems[nIndex];

        public void Add(string szText)
        {
            m_colItems.Add(new RadListDataItem(szText));
        }
    }

    /// <summary>The items of a RadDropDownButton's menu.</summary>
    public class RadItemOwnerCollection
    {
        private readonly List<RadItem> m_lstItems = new List<RadItem>();
        private readonly Action m_fnChanged;

        internal RadItemOwnerCollection(Action fnChanged)
        {
            m_fnChanged = fnChanged;
        }

        public void AddRange(params RadItem[] arrItems)
        {
            m_lstItems.AddRange(arrItems);
            m_fnChanged();
        }

        internal IEnumerable<RadItem> All => m_lstItems;
    }
}

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    public class PositionChangedEventArgs : EventArgs
    {
    }
}
