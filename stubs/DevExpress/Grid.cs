// Stand-in for DevExpress: the grid control and its views, built on the Windows Forms DataGridView.
// The grid shows the rows of its DataSource (a BindingSource) and uses that list's currency manager,
// so focusing a row moves the BindingSource's current item.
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

    public class GridControl : DataGridView, ISupportInitialize
    {
        private BaseView _MainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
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
        /// The view whose columns the grid shows.
        /// </summary>
        public BaseView MainView
        {
            get { return _MainView; }
            set
            {
                _MainView = value;
                ShowColumns();
                OnFocusedRowChanged();
            }
        }

        internal CurrencyManager RowManager
        {
            get
            {
                return DataSource == null || BindingContext == null ? null
                    : BindingContext[DataSource, DataMember] as CurrencyManager;
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            ShowColumns();
        }

        /// <summary>
        /// Shows the visible columns of the main view in VisibleIndex order.
        /// </summary>
        private void ShowColumns()
        {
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
        }

        /// <summary>
        /// The columns are unbound: each cell shows the FieldName property of its row's object.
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

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            OnFocusedRowChanged();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            OnFocusedRowChanged();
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
                CurrencyManager rows = GridControl?.RowManager;
                return rows == null ? 0 : rows.Count;
            }
        }

        /// <summary>
        /// The object bound to the row, or null off the rows.
        /// </summary>
        public object GetRow(int rowHandle)
        {
            CurrencyManager rows = GridControl?.RowManager;
            return rows != null && rowHandle >= 0 && rowHandle < rows.Count ? rows.List[rowHandle] : null;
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
                CurrencyManager rows = GridControl?.RowManager;
                return rows == null ? -1 : rows.Position;
            }
            set
            {
                CurrencyManager rows = GridControl?.RowManager;
                if (rows != null) rows.Position = value;
                OnFocusedRowChanged();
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
