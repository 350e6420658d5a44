// Stand-in for Telerik UI for WinForms (not available here): the element model, enums, HslColor and RadColorDialog of
// Telerik.WinControls, and the small Enumerations, Primitives, Layouts and Themes namespaces.
// A small working replacement written from how this program calls it, not a copy of the real library. Elements are
// light objects that hold their properties; a few of them pass a value on to the WinForms control they belong to.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Collapsed }

    public enum ValueResetFlags { Local }

    public enum RadDropDownStyle { DropDownList }

    public enum GradientStyles { Solid }

    public enum DisplayStyle { Image }

    /// <summary>Names a value that an element can hold locally and give back with RadObject.ResetValue.</summary>
    public class RadProperty
    {
        internal RadProperty(string szName, object objDefault)
        {
            Name = szName;
            DefaultValue = objDefault;
        }

        internal string Name { get; }
        internal object DefaultValue { get; }
    }

    public class RadObject
    {
        private readonly Dictionary<RadProperty, object> m_dicValues = new Dictionary<RadProperty, object>();

        /// <summary>Drops the local value, so the property reads its default again.</summary>
        public void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            m_dicValues.Remove(property);
        }

        internal object GetValue(RadProperty property)
        {
            object objValue;
            return m_dicValues.TryGetValue(property, out objValue) ? objValue : property.DefaultValue;
        }

        internal void SetValue(RadProperty property, object objValue)
        {
            m_dicValues[property] = objValue;
        }
    }

    public class RadElement : RadObject
    {
        private RadElementCollection m_colChildren;
        private ElementVisibility m_dwVisibility;

        public bool AutoSize { get; set; } = true;
        public RadElementCollection Children => m_colChildren ?? (m_colChildren = new RadElementCollection());
        public bool Enabled { get; set; } = true;
        public Point Location { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public string Name { get; set; } = "";
        public Size Size { get; set; }

        public ElementVisibility Visibility
        {
            get { return m_dwVisibility; }
            set { m_dwVisibility = value; OnVisibilityChanged(); }
        }

        /// <summary>Sets the value a property takes in one visual state (such as "MouseDown"), for elements of type typeTarget.</summary>
        public void SetThemeValueOverride(RadProperty property, object objValue, string szState, Type typeTarget)
        {
            OnThemeValueOverride(property, objValue, szState);
        }

        internal virtual void OnVisibilityChanged()
        {
        }

        internal virtual void OnThemeValueOverride(RadProperty property, object objValue, string szState)
        {
        }
    }

    public class RadElementCollection
    {
        private readonly List<RadElement> m_lstItems = new List<RadElement>();

        public void Insert(int nIndex, RadElement element)
        {
            m_lstItems.Insert(nIndex, element);
            ItemInserted?.Invoke(element);
        }

        internal event Action<RadElement> ItemInserted;

        internal int Count => m_lstItems.Count;
    }

    public class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }

    public class VisualElement : RadElement
    {
        public static readonly RadProperty BackColorProperty = new RadProperty("BackColor", Color.Empty);

        public Color BackColor
        {
            get { return (Color)GetValue(BackColorProperty); }
            set { SetValue(BackColorProperty, value); }
        }
    }

    public class RadItem : VisualElement
    {
        private string m_szText = "";

        public event EventHandler Click;

        public string Text
        {
            get { return m_szText; }
            set { m_szText = value; TextChanged?.Invoke(this, EventArgs.Empty); }
        }

        internal event EventHandler TextChanged;
        public bool UseCompatibleTextRendering { get; set; }

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A colour by hue, saturation and lightness, each from 0 to 1 (hue as a share of the full circle).</summary>
    public struct HslColor
    {
        private readonly double m_dH;
        private readonly double m_dS;
        private readonly double m_dL;

        private HslColor(double dH, double dS, double dL)
        {
            m_dH = dH - Math.Floor(dH);
            m_dS = Math.Max(0d, Math.Min(1d, dS));
            m_dL = Math.Max(0d, Math.Min(1d, dL));
        }

        public static HslColor FromAhsl(double dH, double dS, double dL)
        {
            return new HslColor(dH, dS, dL);
        }

        internal Color ToColor()
        {
            if (m_dS == 0d)
            {
                int nGray = (int)Math.Round(m_dL * 255d);
                return Color.FromArgb(nGray, nGray, nGray);
            }
            double dQ = m_dL < 0.5d ? m_dL * (1d + m_dS) : m_dL + m_dS - m_dL * m_dS;
            double dP = 2d * m_dL - dQ;
            return Color.FromArgb(ToByte(dP, dQ, m_dH + 1d / 3d), ToByte(dP, dQ, m_dH), ToByte(dP, dQ, m_dH - 1d / 3d));
        }

        private static int ToByte(double dP, double dQ, double dT)
        {
            if (dT < 0d) dT += 1d;
            if (dT > 1d) dT -= 1d;
            double dValue;
            if (dT < 1d / 6d) dValue = dP + (dQ - dP) * 6d * dT;
            else if (dT < 0.5d) dValue = dQ;
            else if (dT < 2d / 3d) dValue = dP + (dQ - dP) * (2d / 3d - dT) * 6d;
            else dValue = dP;
            return (int)Math.Round(dValue * 255d);
        }
    }

    /// <summary>The options of the colour dialog's window.</summary>
    public interface IRadColorDialog
    {
        bool AllowColorPickFromScreen { get; set; }
        bool AllowEditHEXValue { get; set; }
        string BasicTabHeading { get; set; }
        string OldColorLabelHeading { get; set; }
        string SelectedColorLabelHeading { get; set; }
        bool ShowCustomColors { get; set; }
        bool ShowHEXColorValue { get; set; }
        bool ShowProfessionalColors { get; set; }
        bool ShowSystemColors { get; set; }
        bool ShowWebColors { get; set; }
    }

    /// <summary>A colour dialog shown with the WinForms ColorDialog; the options in ColorDialogForm are kept only.</summary>
    public class RadColorDialog : Component
    {
        private readonly ColorDialogOptions m_objOptions = new ColorDialogOptions();

        public IRadColorDialog ColorDialogForm => m_objOptions;
        public Icon Icon { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public Color SelectedColor { get; set; } = Color.White;

        public HslColor SelectedHslColor
        {
            set { SelectedColor = value.ToColor(); }
        }

        /// <summary>Shows the dialog with SelectedColor; OK stores the chosen colour in SelectedColor.</summary>
        public DialogResult ShowDialog()
        {
            using (ColorDialog dlgColor = new ColorDialog())
            {
                dlgColor.AnyColor = true;
                dlgColor.FullOpen = m_objOptions.ShowCustomColors;
                dlgColor.Color = SelectedColor;
                DialogResult dwResult = dlgColor.ShowDialog();
                if (dwResult == DialogResult.OK)
                {
                    SelectedColor = dlgColor.Color;
                }
                return dwResult;
            }
        }

        private class ColorDialogOptions : IRadColorDialog
        {
            public bool AllowColorPickFromScreen { get; set; } = true;
            public bool AllowEditHEXValue { get; set; } = true;
            public string BasicTabHeading { get; set; } = "";
            public string OldColorLabelHeading { get; set; } = "";
            public string SelectedColorLabelHeading { get; set; } = "";
            public bool ShowCustomColors { get; set; } = true;
            public bool ShowHEXColorValue { get; set; } = true;
            public bool ShowProfessionalColors { get; set; } = true;
            public bool ShowSystemColors { get; set; } = true;
            public bool ShowWebColors { get; set; } = true;
        }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On }
}

namespace Telerik.WinControls.Primitives
{
    public class FillPrimitive : VisualElement
    {
    }

    /// <summary>The border of a text box: Collapsed hides the TextBox's border.</summary>
    public class BorderPrimitive : VisualElement
    {
        internal TextBoxBase Owner { get; set; }

        internal override void OnVisibilityChanged()
        {
            if (Owner != null)
            {
                Owner.BorderStyle = Visibility == ElementVisibility.Collapsed ? BorderStyle.None : BorderStyle.Fixed3D;
            }
        }
    }
}

namespace Telerik.WinControls.Layouts
{
    public class StackLayoutPanel : RadElement
    {
    }
}

namespace Telerik.WinControls.Themes
{
    /// <summary>The theme component the forms place; the stand-in controls draw as plain WinForms controls.</summary>
    public class TelerikMetroTheme : Component
    {
    }
}

// Namespaces the program names only in `using` lines. An empty namespace in another assembly is not visible to it,
// so each holds one internal type.
namespace Telerik.WinControls.Data
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.WinControls.Localization
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.WinControls.PdfViewer
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.WinControls.Persistence
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.WinControls.UI.Docking
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.WinControls.UI.Export
{
    internal static class NamespaceMarker
    {
    }
}
