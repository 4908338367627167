/*
 * Stand-in for the XPTable grid control (not served by any registry), written from the designers
 * and callers in this repo: Table is a ListView in details view that shows the rows of its
 * TableModel under the columns of its ColumnModel, follows every change to them, and reports its
 * selected rows.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace XPTable.Editors
{
    public enum EditStartAction { DoubleClick, SingleClick, CustomKey }
}

namespace XPTable.Models
{
    public enum GridLines { None, Columns, Rows, Both }

    public enum GridLineStyle { Solid, Dash, Dot, DashDot, DashDotDot }

    /// <summary>A collection that tells its owner of every change.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        internal Action Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnAdded(item); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnAdded(item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
        protected virtual void OnAdded(T item) { }
    }

    public class Column
    {
        string text = "";
        int width = 80;
        internal ColumnModel Owner;

        public bool Editable { get; set; } = true;
        public bool Sortable { get; set; } = true;
        public object Tag { get; set; }
        public string Text { get { return text; } set { text = value; Owner?.Columns.Changed?.Invoke(); } }
        public int Width { get { return width; } set { width = value; Owner?.Columns.Changed?.Invoke(); } }
        public int Index => Owner == null ? -1 : Owner.Columns.IndexOf(this);
    }

    public class TextColumn : Column
    {
    }

    public class ColumnCollection : NotifyingCollection<Column>
    {
        readonly ColumnModel owner;
        internal ColumnCollection(ColumnModel owner) { this.owner = owner; }
        protected override void OnAdded(Column item) { item.Owner = owner; }
    }

    public class ColumnModel : Component
    {
        public ColumnModel() { Columns = new ColumnCollection(this); }
        public ColumnCollection Columns { get; }
    }

    public class Cell
    {
        string text;
        internal Row Owner;

        public Cell(string text) { this.text = text; }

        public string Text { get { return text; } set { text = value; Owner?.Cells.Changed?.Invoke(); } }
    }

    public class CellCollection : NotifyingCollection<Cell>
    {
        readonly Row owner;
        internal CellCollection(Row owner) { this.owner = owner; }
        protected override void OnAdded(Cell item) { item.Owner = owner; }
    }

    public class Row
    {
        internal TableModel Owner;

        public Row()
        {
            Cells = new CellCollection(this);
            Cells.Changed = () => Owner?.Rows.Changed?.Invoke();
        }

        public object Tag { get; set; }
        public CellCollection Cells { get; }
        public int Index => Owner == null ? -1 : Owner.Rows.IndexOf(this);
    }

    public class RowCollection : NotifyingCollection<Row>
    {
        readonly TableModel owner;
        internal RowCollection(TableModel owner) { this.owner = owner; }
        protected override void OnAdded(Row item) { item.Owner = owner; }
    }

    public class Selection
    {
        internal Action Cleared;
        public void Clear() { Cleared?.Invoke(); }
    }

    public class TableModel : Component
    {
        public TableModel() { Rows = new RowCollection(this); }
        public RowCollection Rows { get; }
        public Selection Selections { get; } = new Selection();
        public int RowHeight { get; set; } = 20;
    }

    public class Table : ListView, ISupportInitialize
    {
        ColumnModel columnModel;
        TableModel tableModel;

        public Table()
        {
            View = View.Details;
            MultiSelect = false;
            HideSelection = false;
        }

        public Editors.EditStartAction EditStartAction { get; set; }
        public bool EnableHeaderContextMenu { get; set; }
        public bool EnableToolTips { get; set; }
        public Color GridColor { get; set; }
        public GridLineStyle GridLineStyle { get; set; }
        public Font HeaderFont { get; set; }
        public string NoItemsText { get; set; } = "";
        public bool ToolTipShowAlways { get; set; }

        public new GridLines GridLines
        {
            get { return base.GridLines ? GridLines.Rows : GridLines.None; }
            set { base.GridLines = value != GridLines.None; }
        }

        public ColumnModel ColumnModel
        {
            get { return columnModel; }
            set { columnModel = value; if (value != null) value.Columns.Changed = ShowColumns; ShowColumns(); }
        }

        public TableModel TableModel
        {
            get { return tableModel; }
            set
            {
                tableModel = value;
                if (value != null)
                {
                    value.Rows.Changed = ShowRows;
                    value.Selections.Cleared = () => SelectedIndices.Clear();
                }
                ShowRows();
            }
        }

        /// <summary>The selected rows of the TableModel.</summary>
        public new Row[] SelectedItems => SelectedIndices.Cast<int>().Where(i => tableModel != null && i < tableModel.Rows.Count).Select(i => tableModel.Rows[i]).ToArray();

        void ShowColumns()
        {
            Columns.Clear();
            foreach (Column c in columnModel?.Columns ?? Enumerable.Empty<Column>()) Columns.Add(c.Text, c.Width);
        }

        void ShowRows()
        {
            int[] selected = SelectedIndices.Cast<int>().ToArray();
            int count = Items.Count;
            BeginUpdate();
            Items.Clear();
            foreach (Row row in tableModel?.Rows ?? Enumerable.Empty<Row>())
            {
                ListViewItem item = new ListViewItem(row.Cells.Count > 0 ? row.Cells[0].Text : "");
                for (int i = 1; i < row.Cells.Count; i++) item.SubItems.Add(row.Cells[i].Text);
                Items.Add(item);
            }
            // A cell's new text keeps the selection; added or removed rows clear it.
            if (Items.Count == count) foreach (int i in selected) Items[i].Selected = true;
            EndUpdate();
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
