// Stand-in for DevExpress: the grid control and its views, built on the Windows Forms DataGridView.
// The grid shows the items of its DataSource (a BindingSource), and focusing a row moves the
// BindingSource's current item.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    /// <summary>
    /// The grid's rows are unbound: it keeps one row for each item of its BindingSource, shows
    /// each cell from the item, and keeps its current row and the BindingSource's position in step.
    /// </summary>
    public class GridControl : DataGridView, ISupportInitialize
    {
        private BaseView _MainView;
        private BindingSource _DataSource;
        private bool _Moving;

        public GridControl()
        {
            // The grid is always read-only and ignores OptionsBehavior.Editable, unlike
            // DevExpress, whose grid can be edited by default.
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            MultiSelect = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public Control EmbeddedNavigator { get; } = new Control();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ItemCollection<BaseView> ViewCollection { get; } = new ItemCollection<BaseView>();

        /// <summary>
        /// The BindingSource whose items are the rows.
        /// </summary>
        public new object DataSource
        {
            get { return _DataSource; }
            set
            {
                if (_DataSource != null)
                {
                    _DataSource.ListChanged -= OnListChanged;
                    _DataSource.PositionChanged -= OnPositionChanged;
                }
                // Only a BindingSource works here: another list throws on the cast and null throws
                // on the next line, unlike DevExpress, which accepts null and other list sources.
                _DataSource = (BindingSource)value;
                _DataSource.ListChanged += OnListChanged;
                _DataSource.PositionChanged += OnPositionChanged;
                ShowRows();
            }
        }

        /// <summary>
        /// The view whose columns the grid shows.
        /// </summary>
        public BaseView MainView
        {
            get { return _MainView; }
            set
            {
                _MainView = value;
                ShowColumns();
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            ShowColumns();
        }

        /// <summary>
        /// Shows the visible columns of the main view in VisibleIndex order, then the rows.
        /// </summary>
        private void ShowColumns()
        {
            Rows.Clear();
            Columns.Clear();
            GridView view = _MainView as GridView;
            if (view == null) return;
            foreach (GridColumn column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = column.Name,
                    HeaderText = column.Caption,
                    Width = column.Width,
                    Tag = column,
                });
            }
            ShowRows();
        }

        private void ShowRows()
        {
            _Moving = true;
            RowCount = _DataSource == null || ColumnCount == 0 ? 0 : _DataSource.Count;
            Invalidate();
            ShowPosition();
            _Moving = false;
            // The stub raises FocusedRowChanged after every list or position change, even when the
            // focused row stays the same. DevExpress raises it only when focus moves.
            OnFocusedRowChanged();
        }

        private void ShowPosition()
        {
            int position = _DataSource == null ? -1 : _DataSource.Position;
            if (position >= 0 && position < RowCount) CurrentCell = Rows[position].Cells[0];
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            ShowRows();
        }

        private void OnPositionChanged(object sender, EventArgs e)
        {
            _Moving = true;
            ShowPosition();
            _Moving = false;
            OnFocusedRowChanged();
        }

        /// <summary>
        /// Each cell shows the FieldName property of its row's item.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            GridColumn column = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex].Tag as GridColumn : null;
            object row = _MainView == null ? null : _MainView.GetRow(e.RowIndex);
            if (column != null && row != null)
            {
                object value = TypeDescriptor.GetProperties(row)[column.FieldName].GetValue(row);
                e.Value = value == null ? "" : column.GetDisplayText(value);
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// A row the user focuses becomes the BindingSource's current item.
        /// </summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (_Moving || CurrentCell == null || _DataSource == null) return;
            _DataSource.Position = CurrentCell.RowIndex;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            GridView view = _MainView as GridView;
            if (view != null) view.OnDoubleClick(e);
        }

        private void OnFocusedRowChanged()
        {
            GridView view = _MainView as GridView;
            if (view != null) view.OnFocusedRowChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here: a visible column with index -1 is still
        /// shown, first. In DevExpress the two are linked.
        /// </summary>
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public Utils.FormatInfo DisplayFormat { get; } = new Utils.FormatInfo();
        public ColumnFilterMode FilterMode { get; set; }
        public Data.UnboundColumnType UnboundType { get; set; }

        /// <summary>
        /// The cell text: through the column's editor, else by its display format.
        /// </summary>
        public string GetDisplayText(object value)
        {
            if (ColumnEdit != null) return ColumnEdit.GetDisplayText(value);
            IFormattable formattable = value as IFormattable;
            if (DisplayFormat.FormatType != Utils.FormatType.None && formattable != null)
                return formattable.ToString(DisplayFormat.FormatString, null);
            return Convert.ToString(value);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        public int RowCount
        {
            get
            {
                BindingSource rows = GridControl?.DataSource as BindingSource;
                return rows == null ? 0 : rows.Count;
            }
        }

        /// <summary>
        /// The object bound to the row, or null off the rows.
        /// </summary>
        public object GetRow(int rowHandle)
        {
            BindingSource rows = GridControl?.DataSource as BindingSource;
            return rows != null && rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : BaseView
    {
        private int _FocusedRowHandle = -1;

        public ItemCollection<GridColumn> Columns { get; } = new ItemCollection<GridColumn>();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler DoubleClick;

        /// <summary>
        /// The position of the current item in the grid's list; -1 when the list is empty.
        /// </summary>
        public int FocusedRowHandle
        {
            get
            {
                BindingSource rows = GridControl?.DataSource as BindingSource;
                // With no rows the stub gives -1 here, where DevExpress gives
                // GridControl.InvalidRowHandle.
                return rows == null ? -1 : rows.Position;
            }
            set
            {
                BindingSource rows = GridControl?.DataSource as BindingSource;
                if (rows != null) rows.Position = value;
            }
        }

        public ViewInfo.GridHitInfo CalcHitInfo(Point point)
        {
            return new ViewInfo.GridHitInfo { RowHandle = GridControl.HitTest(point.X, point.Y).RowIndex };
        }

        internal void OnFocusedRowChanged()
        {
            int previous = _FocusedRowHandle;
            _FocusedRowHandle = FocusedRowHandle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, _FocusedRowHandle));
        }

        internal void OnDoubleClick(EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; set; }
    }
}
