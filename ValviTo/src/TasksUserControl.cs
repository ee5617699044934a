/*
 * Shows tasks in a grid with a toolbar and context menu for creating, viewing, changing and
 * deleting them. In normal mode the list holds all tasks or only unfinished ones, depending on the
 * Show All toggle. In split mode it switches to the three-column view and loads only tasks
 * matching the question and solution ids. The id and mode setters share the same fields and each
 * recomputes whether New is enabled. The id setters also reload the list at once, and row actions
 * are enabled from the focused-row event.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using ValviTo.Interface;

namespace ValviTo
{
    public partial class TasksUserControl : UserControl
    {
        /// <summary>
        /// Both ids stay null until set. In split mode New needs both ids, while loading needs only
        /// one.
        /// </summary>
        private int?    _SolutionId;
        private int?    _QuestionId;
        private bool    _SplitMode = false;

        public TasksUserControl()
        {
            InitializeComponent();

            // DesignMode is not set yet in a constructor; the usage mode is.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                // These lists feed the executor and importance lookups, which show the Name of the
                // item whose Id equals the row's ExecutorId or ImportanceId.
                this.userBindingSource      .DataSource = Program.DataCenter.UserManager      .GetAll();
                this.importanceBindingSource.DataSource = Program.DataCenter.ImportanceManager.GetAll();
            }
        }

        [Category("ValviTo"), Bindable(true)]
        public int? SolutionId
        {
            get { return _SolutionId; }
            set
            {
                _SolutionId = value;
                this.newToolStripButton.Enabled = !_SplitMode || (_SolutionId != null && _QuestionId != null);
                // Each id change reloads immediately, so setting both ids in a row loads twice.
                this.OnRefreshData();
            }
        }

        [Category("ValviTo"), Bindable(true)]
        public int? QuestionId
        {
            get { return _QuestionId; }
            set
            {
                _QuestionId = value;
                this.newToolStripButton.Enabled = !_SplitMode || (_SolutionId != null && _QuestionId != null);
                this.OnRefreshData();
            }
        }

        [Category("ValviTo"), Browsable(true), DefaultValue("My Tasks")]
        public string Caption
        {
            get { return this.tasksToolStripLabel.Text; }
            set { this.tasksToolStripLabel.Text = value; }
        }

        [Category("ValviTo"), Browsable(true), DefaultValue(false)]
        public bool SplitMode
        {
            get { return _SplitMode; }
            set
            {
                _SplitMode = value;
                this.newToolStripButton.Enabled = !_SplitMode || (_SolutionId != null && _QuestionId != null);
                // Split mode does not reload by itself; data appears on the next id change,
                // refresh or OnLoad.
                this.taskGridControl.MainView = _SplitMode ? (DevExpress.XtraGrid.Views.Base.BaseView) this.simpleGridView : this.taskGridView;
                this.showAllToolStripButton.Visible = !_SplitMode;
                // Unchecking means a later return to normal mode starts with unfinished tasks
                // only.
                if (_SplitMode) this.showAllToolStripButton.Checked = false;
            }
        }

        private void OnRefreshData(object sender, EventArgs e)
        {
            this.OnRefreshData();
        }

        private void OnRefreshData()
        {
            // DesignMode is reliable here, unlike in the constructor, so the designer never
            // queries data.
            if (this.DesignMode) return;

            // Binding is suspended while the data source is replaced, so the grid redraws once on
            // resume.
            this.taskBindingSource.SuspendBinding();

            if (_SplitMode)
            {
                // One id is enough to load. Get takes the question id first and the solution id
                // second, passing null for whichever is unset.
                if (_SolutionId != null || _QuestionId != null)
                {
                    this.taskBindingSource.DataSource = Program.DataCenter.TaskManager.Get(_QuestionId, _SolutionId);
                }
                else
                {
                    this.taskBindingSource.Clear();
                }
            }
            else
            {
                if (this.showAllToolStripButton.Checked)
                    this.taskBindingSource.DataSource = Program.DataCenter.TaskManager.GetAll();
                else
                    this.taskBindingSource.DataSource = Program.DataCenter.TaskManager.GetUnfinished();
            }

            this.taskBindingSource.ResumeBinding();
        }

        private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // All six items follow the active view's row count; for example, RowCount 0 disables
            // every one of them. They change only when this event fires.
            this.viewToolStripButton      .Enabled = this.taskGridControl.MainView.RowCount > 0;
            this.viewMenuItem             .Enabled = this.taskGridControl.MainView.RowCount > 0;
            this.modifyToolStripButton    .Enabled = this.taskGridControl.MainView.RowCount > 0;
            this.modifyMenuItem           .Enabled = this.taskGridControl.MainView.RowCount > 0;
            this.deleteToolStripButton    .Enabled = this.taskGridControl.MainView.RowCount > 0;
            this.deleteMenuItem           .Enabled = this.taskGridControl.MainView.RowCount > 0;
        }

        private void OnNew(object sender, EventArgs e)
        {
            // In split mode the new task is created with the current ids. A null result adds
            // nothing to the list.
            var t = _SplitMode ? TaskForm.New(_QuestionId, _SolutionId) : TaskForm.New();
            if (t != null) this.taskBindingSource.Add(t);
        }

        private void OnView(object sender, EventArgs e)
        {
            int rowIndex = (this.taskGridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;
            // The as-cast yields null for any row that is not an ITask, so nothing opens.
            var t = this.taskGridControl.MainView.GetRow(rowIndex) as ITask;
            if (t != null) TaskForm.View(t);
        }

        private void OnDoubleClick(object sender, EventArgs e)
        {
            // Hit-testing keeps header or empty-area double-clicks from opening a task. The simple
            // view's double-click calls OnView directly, without this check.
            GridHitInfo info = this.taskGridView.CalcHitInfo(this.taskGridControl.PointToClient(Control.MousePosition));
            if (info.RowHandle >= 0) OnView(sender, e);
        }

        private void OnModify(object sender, EventArgs e)
        {
            int rowIndex = (this.taskGridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;
            var t = this.taskGridControl.MainView.GetRow(rowIndex) as ITask;
            if (t != null) TaskForm.Modify(t);
        }

        private void OnDelete(object sender, EventArgs e)
        {
            int rowIndex = (this.taskGridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;
            var t = this.taskGridControl.MainView.GetRow(rowIndex) as ITask;
            if (t == null) return;

            // No is the default button, so pressing Enter does not delete.
            if (MessageBox.Show("Delete this Task?", t.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Program.DataCenter.TaskManager.Delete(t);
                var list = this.taskBindingSource.DataSource as Collection<ITask>;
                // The in-memory list is trimmed only when the source is a Collection<ITask>. The
                // reload below replaces the source anyway.
                if (list != null && list.Contains(t)) list.Remove(t);
                this.OnRefreshData();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // This applies the New state for a SplitMode set in the designer, whose setter does
            // not reload, and then loads data once at runtime.
            this.newToolStripButton.Enabled = !_SplitMode || (_SolutionId != null && _QuestionId != null);
            if (!this.DesignMode) this.OnRefreshData();
        }
    }
}
