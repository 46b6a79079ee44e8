// Stands in for DevExpress WinForms (namespaces DevExpress.XtraGrid, .Views.Base, .Views.Grid and
// .Columns: grid control, grid view and columns): own code written from the program's callers,
// built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the list that <see cref="DataSource"/> and <see cref="DataMember"/> name (for a data
    /// set, a table's view: rows added to the table later show too) through its
    /// <see cref="MainView"/>, editable in place, with an optional navigator strip below.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView table;
        private BindingSource rows;
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private int initCount;

        public GridControl()
        {
            table = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false
            };
            EmbeddedNavigator = new GridNavigator(this);
            Controls.Add(table);
            Controls.Add(EmbeddedNavigator.Strip);
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Unbind(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; Unbind(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; RefreshView(); }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public bool UseEmbeddedNavigator
        {
            get { return EmbeddedNavigator.Shown; }
            set { EmbeddedNavigator.Shown = value; }
        }

        public GridNavigator EmbeddedNavigator { get; }

        internal DataGridView Table
        {
            get { return table; }
        }

        /// <summary>
        /// The rows shown, in the order shown (a row handle is a position here); null while the data
        /// source is not there yet.
        /// </summary>
        internal BindingSource Rows
        {
            get { Bind(); return rows; }
        }

        /// <summary>
        /// Lays out the main view's columns again (and binds the data once it can be bound).
        /// </summary>
        internal void RefreshView()
        {
            if (initCount > 0) return;
            Bind();
            table.Columns.Clear();
            var view = mainView as GridView;
            if (view == null) return;
            table.MultiSelect = view.OptionsSelection.MultiSelect;
            table.RowHeadersVisible = view.OptionsView.ShowIndicator;
            table.AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (GridColumn column in view.Columns.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var shown = new DataGridViewTextBoxColumn
                {
                    Name = column.Name ?? column.FieldName,
                    DataPropertyName = column.FieldName,
                    HeaderText = column.OptionsColumn.ShowCaption ? column.Caption : ""
                };
                if (column.Width > 0) shown.Width = column.Width;
                table.Columns.Add(shown);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshView();
        }

        private void Bind()
        {
            if (rows != null || dataSource == null || initCount > 0) return;
            // A data set's tables are added only when the data set's own initialisation ends.
            if (dataSource is DataSet dataSet && dataMember.Length > 0 && !dataSet.Tables.Contains(dataMember)) return;
            rows = new BindingSource(dataSource, dataMember);
            table.DataSource = rows;
        }

        private void Unbind()
        {
            table.DataSource = null;
            rows?.Dispose();
            rows = null;
            RefreshView();
        }

        void ISupportInitialize.BeginInit()
        {
            initCount++;
        }

        void ISupportInitialize.EndInit()
        {
            if (initCount > 0 && --initCount == 0) RefreshView();
        }
    }

    /// <summary>
    /// The strip below a grid: first, previous, next, last, append, remove and edit. Append adds
    /// a row, remove deletes the focused one, edit starts editing the current cell.
    /// </summary>
    public class GridNavigator
    {
        private readonly GridControl grid;
        private bool shown;

        internal GridNavigator(GridControl grid)
        {
            this.grid = grid;
            Strip = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
            Add("|<", "First", rows => rows.MoveFirst());
            Add("<", "Previous", rows => rows.MovePrevious());
            Add(">", "Next", rows => rows.MoveNext());
            Add(">|", "Last", rows => rows.MoveLast());
            var append = Add("+", "Append", rows => rows.AddNew());
            Add("-", "Remove", rows => { if (rows.Count > 0) rows.RemoveCurrent(); });
            var edit = Add("Edit", "Edit", rows => grid.Table.BeginEdit(true));
            Buttons = new NavigatorButtons(new NavigatorButton(append), new NavigatorButton(edit));
        }

        public NavigatorButtons Buttons { get; }

        internal ToolStrip Strip { get; }

        internal bool Shown
        {
            get { return shown; }
            set { shown = value; Strip.Visible = value; }
        }

        private ToolStripButton Add(string text, string toolTip, Action<BindingSource> act)
        {
            var button = new ToolStripButton(text) { ToolTipText = toolTip };
            button.Click += (sender, e) =>
            {
                BindingSource rows = grid.Rows;
                if (rows != null) act(rows);
            };
            Strip.Items.Add(button);
            return button;
        }
    }

    /// <summary>
    /// The navigator buttons the program can hide.
    /// </summary>
    public class NavigatorButtons
    {
        internal NavigatorButtons(NavigatorButton append, NavigatorButton edit)
        {
            Append = append;
            Edit = edit;
        }

        public NavigatorButton Append { get; }

        public NavigatorButton Edit { get; }
    }

    /// <summary>
    /// One button of the navigator.
    /// </summary>
    public class NavigatorButton
    {
        private readonly ToolStripButton button;
        private bool visible = true;

        internal NavigatorButton(ToolStripButton button)
        {
            this.button = button;
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; button.Visible = value; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A way of showing a grid control's data. Changes made outside Begin/EndInit show at once when
    /// the view is the control's main view.
    /// </summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int initCount;

        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; Changed(); }
        }

        public string Name { get; set; }

        internal void Changed()
        {
            if (initCount == 0 && gridControl != null && gridControl.MainView == this) gridControl.RefreshView();
        }

        void ISupportInitialize.BeginInit()
        {
            initCount++;
        }

        void ISupportInitialize.EndInit()
        {
            if (initCount > 0 && --initCount == 0) Changed();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// A table of rows and columns. Only columns with Visible set are shown, in VisibleIndex order;
    /// every column, shown or not, reads and writes its FieldName of a row. A row handle is the
    /// row's position among the rows shown.
    /// </summary>
    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsSelection = new GridOptionsSelection(this);
            OptionsView = new GridOptionsView(this);
        }

        public GridColumnCollection Columns { get; }

        public GridOptionsSelection OptionsSelection { get; }

        public GridOptionsView OptionsView { get; }

        public int RowCount
        {
            get { return Rows?.Count ?? 0; }
        }

        public int SelectedRowsCount
        {
            get { return GridControl?.Table.SelectedRows.Count ?? 0; }
        }

        /// <summary>
        /// The focused (current) row, or -1 when there is none.
        /// </summary>
        public int FocusedRowHandle
        {
            get { return Rows?.Position ?? -1; }
        }

        private BindingSource Rows
        {
            get { return GridControl?.Rows; }
        }

        /// <summary>
        /// The cell's value (DBNull.Value for an empty cell), or null for a row that is not there.
        /// </summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            BindingSource rows = Rows;
            if (rows == null || rowHandle < 0 || rowHandle >= rows.Count) return null;
            return Field(rows, column)?.GetValue(rows[rowHandle]);
        }

        /// <summary>
        /// The cell's value as text; "" for an empty cell.
        /// </summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            return value == null || value is DBNull ? "" : value.ToString();
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            BindingSource rows = Rows;
            if (rows == null || rows.Position < 0) return;
            Field(rows, column)?.SetValue(rows.Current, value ?? DBNull.Value);
        }

        public void SelectAll()
        {
            GridControl?.Table.SelectAll();
        }

        /// <summary>
        /// Deletes the selected rows from the data source.
        /// </summary>
        public void DeleteSelectedRows()
        {
            BindingSource rows = Rows;
            if (rows == null) return;
            var selected = GridControl.Table.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).Where(i => i != null).ToList();
            foreach (object item in selected)
                rows.Remove(item);
        }

        private static PropertyDescriptor Field(BindingSource rows, GridColumn column)
        {
            return rows.GetItemProperties(null).Find(column.FieldName ?? "", true);
        }
    }

    /// <summary>
    /// Whether several rows can be selected at once.
    /// </summary>
    public class GridOptionsSelection
    {
        private readonly GridView view;
        private bool multiSelect;

        internal GridOptionsSelection(GridView view)
        {
            this.view = view;
        }

        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; view.Changed(); }
        }
    }

    /// <summary>
    /// Layout of a grid view: columns stretched to the width, the group panel (the stand-in does not
    /// group, so it has none), the row indicator column.
    /// </summary>
    public class GridOptionsView
    {
        private readonly GridView view;
        private bool columnAutoWidth = true;
        private bool showIndicator = true;

        internal GridOptionsView(GridView view)
        {
            this.view = view;
        }

        public bool ColumnAutoWidth
        {
            get { return columnAutoWidth; }
            set { columnAutoWidth = value; view.Changed(); }
        }

        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowIndicator
        {
            get { return showIndicator; }
            set { showIndicator = value; view.Changed(); }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// A column of a grid view, bound to its FieldName. It starts hidden.
    /// </summary>
    public class GridColumn : Component
    {
        private string caption;
        private string fieldName;
        private bool visible;
        private int visibleIndex = -1;
        private int width;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; Changed(); }
        }

        public string Name { get; set; }

        public OptionsColumn OptionsColumn { get; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        internal GridView View { get; set; }

        internal void Changed()
        {
            View?.Changed();
        }
    }

    /// <summary>
    /// Whether a column's header shows its caption; and whether it would be offered in a column
    /// chooser, which the stand-in does not have.
    /// </summary>
    public class OptionsColumn
    {
        private readonly GridColumn column;
        private bool showCaption = true;

        internal OptionsColumn(GridColumn column)
        {
            this.column = column;
        }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; column.Changed(); }
        }

        public bool ShowInCustomizationForm { get; set; } = true;
    }

    /// <summary>
    /// The columns of a grid view.
    /// </summary>
    public class GridColumnCollection
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        internal List<GridColumn> Columns { get; } = new List<GridColumn>();

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                column.View = view;
                Columns.Add(column);
            }
            view.Changed();
        }
    }
}
