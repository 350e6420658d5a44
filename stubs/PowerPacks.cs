// Stand-in for Visual Basic Power Packs (Microsoft.VisualBasic.PowerPacks, not available here): ShapeContainer, Shape and
// LineShape, as this program uses them for a separator line.
// A small working replacement written from how this program calls it, not a copy of the real library.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>A see-through control filling its parent, on which its shapes are drawn.</summary>
    public class ShapeContainer : UserControl
    {
        public ShapeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            Dock = DockStyle.Fill;
            Shapes = new ShapeCollection(this);
        }

        public ShapeCollection Shapes { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in Shapes.All)
            {
                shape.Draw(e.Graphics);
            }
        }
    }

    public class ShapeCollection
    {
        private readonly ShapeContainer m_ctlOwner;
        private readonly List<Shape> m_lstShapes = new List<Shape>();

        internal ShapeCollection(ShapeContainer ctlOwner)
        {
            m_ctlOwner = ctlOwner;
        }

        public void AddRange(Shape[] arrShapes)
        {
            foreach (Shape shape in arrShapes)
            {
                shape.Parent = m_ctlOwner;
                m_lstShapes.Add(shape);
            }
            m_ctlOwner.Invalidate();
        }

        internal IEnumerable<Shape> All => m_lstShapes;
    }

    public abstract class Shape : Component
    {
        private Color m_clrBorder = SystemColors.WindowText;
        private int m_nBorderWidth = 1;

        internal Shape()
        {
        }

        public Color BorderColor
        {
            get { return m_clrBorder; }
            set { m_clrBorder = value; Redraw(); }
        }

        public int BorderWidth
        {
            get { return m_nBorderWidth; }
            set { m_nBorderWidth = value; Redraw(); }
        }

        public string Name { get; set; } = "";

        internal ShapeContainer Parent { get; set; }

        internal abstract void Draw(Graphics g);

        internal void Redraw()
        {
            Parent?.Invalidate();
        }
    }

    /// <summary>A straight line from (X1, Y1) to (X2, Y2), BorderWidth thick.</summary>
    public class LineShape : Shape
    {
        private int m_nX1;
        private int m_nX2;
        private int m_nY1;
        private int m_nY2;

        public int X1 { get { return m_nX1; } set { m_nX1 = value; Redraw(); } }
        public int X2 { get { return m_nX2; } set { m_nX2 = value; Redraw(); } }
        public int Y1 { get { return m_nY1; } set { m_nY1 = value; Redraw(); } }
        public int Y2 { get { return m_nY2; } set { m_nY2 = value; Redraw(); } }

        internal override void Draw(Graphics g)
        {
            using (Pen penLine = new Pen(BorderColor, BorderWidth))
            {
                g.DrawLine(penLine, X1, Y1, X2, Y2);
            }
        }
    }
}
