// Stand-in for Telerik UI for WinForms (not available here): RadGridView and the grid types of Telerik.WinControls.UI
// that this program uses.
// A small working replacement written from how this program calls it, not a copy of the real library. RadGridView is a
// Control hosting a WinForms DataGridView (full-row selection, no new-row line, no sorting); its rows are the rows of
// that DataGridView, each tied to one GridViewRowInfo.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>A grid of text rows. Controls added to it (such as a hint label) lie above the rows. The rows are shown by a
    /// child DataGridView filling the grid, so mouse and drag events over them reach that child control.</summary>
    public class RadGridView : Control, ISupportInitialize
    {
        private readonly DataGridView m_dgvRows;

        public RadGridView()
        {
            m_dgvRows = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.SystemColors.Window,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            };
            m_dgvRows.SelectionChanged += (s, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
            MasterTemplate = new MasterGridViewTemplate(m_dgvRows);
            Rows = new GridViewRowCollection(m_dgvRows, () => RowsChanged?.Invoke(this, new GridViewCollectionChangedEventArgs()));
            TableElement = new GridTableElement(m_dgvRows);
            Controls.Add(m_dgvRows);
        }

        public event GridViewCollectionChangedEventHandler RowsChanged;
        public event EventHandler SelectionChanged;

        public bool AllowColumnReorder
        {
            get { return m_dgvRows.AllowUserToOrderColumns; }
            set { m_dgvRows.AllowUserToOrderColumns = value; }
        }

        public GridViewColumnCollection Columns => MasterTemplate.Columns;

        public GridViewRowInfo CurrentRow
        {
            get { return m_dgvRows.CurrentRow == null ? null : (GridViewRowInfo)m_dgvRows.CurrentRow.Tag; }
            set
            {
                if (value == null || value.Row.DataGridView != m_dgvRows)
                {
                    m_dgvRows.CurrentCell = null;
                    return;
                }
                DataGridViewCell cell = value.Row.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null)
                {
                    m_dgvRows.CurrentCell = cell;
                }
                value.Row.Selected = true;
            }
        }

        public MasterGridViewTemplate MasterTemplate { get; }
        public GridViewRowCollection Rows { get; }
        public GridViewSelectedRowsCollection SelectedRows => new GridViewSelectedRowsCollection(Rows.Where(r => r.Row.Selected));
        /// <summary>
        /// ShowGroupPanel and ShowNoDataText are kept only. No group panel or empty-grid text is
        /// ever drawn here, unlike Telerik, which shows them when they are set.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowNoDataText { get; set; }
        public GridTableElement TableElement { get; }
        /// <summary>
        /// ThemeName is kept only. No theme is applied here, unlike Telerik.
        /// </summary>
        public string ThemeName { get; set; }

        /// <summary>
        /// Only layout is suspended here. Telerik's BeginUpdate also holds back the grid's visual
        /// updates until EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            m_dgvRows.SuspendLayout();
        }

        public void EndUpdate()
        {
            m_dgvRows.ResumeLayout();
        }

        public void ClearSelection()
        {
            m_dgvRows.ClearSelection();
        }

        public void SelectAll()
        {
            m_dgvRows.SelectAll();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != m_dgvRows)
            {
                e.Control.BringToFront();
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GridTableElement : VisualElement
    {
        private readonly DataGridView m_dgvRows;

        internal GridTableElement(DataGridView dgvRows)
        {
            m_dgvRows = dgvRows;
        }

        public int RowHeight
        {
            get { return m_dgvRows.RowTemplate.Height; }
            set
            {
                m_dgvRows.RowTemplate.Height = value;
                foreach (DataGridViewRow row in m_dgvRows.Rows)
                {
                    row.Height = value;
                }
            }
        }

        public int TableHeaderHeight
        {
            get { return m_dgvRows.ColumnHeadersHeight; }
            set
            {
                m_dgvRows.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                m_dgvRows.ColumnHeadersHeight = Math.Max(4, value);
            }
        }

        /// <summary>Scrolls so that the row is the first one shown.</summary>
        public void ScrollToRow(GridViewRowInfo row)
        {
            if (row != null && row.Row.DataGridView == m_dgvRows && row.Row.Visible)
            {
                m_dgvRows.FirstDisplayedScrollingRowIndex = row.Row.Index;
            }
        }
    }

    public class TableViewDefinition
    {
    }

    public class GridViewTemplate
    {
        private readonly DataGridView m_dgvRows;

        internal GridViewTemplate(DataGridView dgvRows)
        {
            m_dgvRows = dgvRows;
            Columns = new GridViewColumnCollection(dgvRows);
        }

        /// <summary>
        /// AllowAddNewRow and the context-menu and grouping flags are kept only. Whatever they are
        /// set to, this grid never shows a new-row line, Telerik's menus or drag-to-group.
        /// </summary>
        public bool AllowAddNewRow { get; set; }
        public bool AllowCellContextMenu { get; set; }
        public bool AllowColumnHeaderContextMenu { get; set; }
        public bool AllowDragToGroup { get; set; }
        public bool AllowRowHeaderContextMenu { get; set; }
        public GridViewColumnCollection Columns { get; }

        public bool MultiSelect
        {
            get { return m_dgvRows.MultiSelect; }
            set { m_dgvRows.MultiSelect = value; }
        }

        public bool ShowGroupedColumns { get; set; }
        public TableViewDefinition ViewDefinition { get; set; }
    }

    public class MasterGridViewTemplate : GridViewTemplate, ISupportInitialize
    {
        internal MasterGridViewTemplate(DataGridView dgvRows) : base(dgvRows)
        {
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A grid column; its settings go straight to the DataGridView column it stands for.</summary>
    public abstract class GridViewColumn
    {
        internal GridViewColumn(DataGridViewColumn dgvColumn)
        {
            // Columns can never be sorted here, whereas Telerik grids sort on a header click
            // unless sorting is turned off.
            dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column = dgvColumn;
        }

        public string HeaderText
        {
            get { return Column.HeaderText; }
            set { Column.HeaderText = value; }
        }

        public string Name
        {
            get { return Column.Name; }
            set { Column.Name = value; }
        }

        public bool ReadOnly
        {
            get { return Column.ReadOnly; }
            set { Column.ReadOnly = value; }
        }

        /// <summary>The width; a value below the column's minimum width gives the minimum.</summary>
        public int Width
        {
            get { return Column.Width; }
            set { Column.Width = Math.Max(Column.MinimumWidth, value); }
        }

        public bool WrapText
        {
            get { return Column.DefaultCellStyle.WrapMode == DataGridViewTriState.True; }
            set { Column.DefaultCellStyle.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.NotSet; }
        }

        internal DataGridViewColumn Column { get; }
    }

    public abstract class GridViewDataColumn : GridViewColumn
    {
        internal GridViewDataColumn(DataGridViewColumn dgvColumn) : base(dgvColumn)
        {
        }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn() : base(new DataGridViewTextBoxColumn())
        {
        }

        public int MaxLength
        {
            get { return ((DataGridViewTextBoxColumn)Column).MaxInputLength; }
            set { ((DataGridViewTextBoxColumn)Column).MaxInputLength = value; }
        }

        public bool Multiline { get; set; }
    }

    public class GridViewColumnCollection
    {
        private readonly DataGridView m_dgvRows;
        private readonly List<GridViewDataColumn> m_lstColumns = new List<GridViewDataColumn>();

        internal GridViewColumnCollection(DataGridView dgvRows)
        {
            m_dgvRows = dgvRows;
        }

        public GridViewDataColumn this[int nIndex] => m_lstColumns[nIndex];

        public void AddRange(params GridViewDataColumn[] arrColumns)
        {
            foreach (GridViewDataColumn column in arrColumns)
            {
                m_lstColumns.Add(column);
                m_dgvRows.Columns.Add(column.Column);
            }
        }
    }

    public class GridViewCellInfo
    {
        private readonly DataGridViewCell m_cell;

        internal GridViewCellInfo(DataGridViewCell cell)
        {
            m_cell = cell;
        }

        public object Value => m_cell.Value;
    }

    public class GridViewCellInfoCollection
    {
        private readonly DataGridViewRow m_row;

        internal GridViewCellInfoCollection(DataGridViewRow row)
        {
            m_row = row;
        }

        public GridViewCellInfo this[int nIndex] => new GridViewCellInfo(m_row.Cells[nIndex]);
    }

    public class GridViewRowInfo
    {
        internal GridViewRowInfo(DataGridViewRow row)
        {
            Row = row;
            row.Tag = this;
        }

        public GridViewCellInfoCollection Cells => new GridViewCellInfoCollection(Row);

        /// <summary>Whether the row is selected (used by the program's clsCommon.SetSelectRow).</summary>
        public bool IsSelected
        {
            get { return Row.Selected; }
            set { Row.Selected = value; }
        }

        internal DataGridViewRow Row { get; }
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        internal GridViewDataRowInfo(DataGridViewRow row) : base(row)
        {
        }
    }

    /// <summary>The rows of a RadGridView, in the order shown. Add, Remove and Clear raise the grid's RowsChanged.</summary>
    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        private readonly DataGridView m_dgvRows;
        private readonly Action m_fnChanged;

        internal GridViewRowCollection(DataGridView dgvRows, Action fnChanged)
        {
            m_dgvRows = dgvRows;
            m_fnChanged = fnChanged;
        }

        public int Count => m_dgvRows.Rows.Count;
        public GridViewRowInfo this[int nIndex] => (GridViewRowInfo)m_dgvRows.Rows[nIndex].Tag;

        /// <summary>Adds a row with one value per column.</summary>
        public GridViewDataRowInfo Add(params object[] arrValues)
        {
            int nIndex = m_dgvRows.Rows.Add(arrValues);
            GridViewDataRowInfo row = new GridViewDataRowInfo(m_dgvRows.Rows[nIndex]);
            m_fnChanged();
            return row;
        }

        public void Clear()
        {
            m_dgvRows.Rows.Clear();
            m_fnChanged();
        }

        public bool Remove(GridViewRowInfo row)
        {
            if (row == null || row.Row.DataGridView != m_dgvRows)
            {
                return false;
            }
            m_dgvRows.Rows.Remove(row.Row);
            m_fnChanged();
            return true;
        }

        public IEnumerator<GridViewRowInfo> GetEnumerator()
        {
            for (int i = 0; i < m_dgvRows.Rows.Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The rows selected when it was taken, in the order shown.</summary>
    public class GridViewSelectedRowsCollection
    {
        private readonly List<GridViewRowInfo> m_lstRows;

        internal GridViewSelectedRowsCollection(IEnumerable<GridViewRowInfo> rows)
        {
            m_lstRows = rows.ToList();
        }

        public int Count => m_lstRows.Count;

        public void CopyTo(GridViewRowInfo[] arrTarget, int nIndex)
        {
            m_lstRows.CopyTo(arrTarget, nIndex);
        }
    }
}
