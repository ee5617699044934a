/*
 * Shows the questions of a project in a grid and lets the user add, view, modify and delete them;
 * in split mode it shows the sub-questions of ParentId instead and hides the show-all toggle.
 * Setting ProjectId or ParentId reloads the list at once through OnRefreshData, but setting
 * SplitMode only updates the buttons, so a mode change takes effect at the next refresh (an id
 * change, a delete, the refresh handler or OnLoad). The grid's focused-row event enables or
 * disables the row actions, and each action reads the focused row as an IQuestion.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using ValviTo.Interface;

namespace ValviTo
{
    /// <summary>
    /// The questions of a project, or in split mode the sub-questions of a question.
    /// </summary>
    public partial class QuestionsUserControl : UserControl
    {
        private int?    _ProjectId;
        private int?    _ParentId;
        private bool    _SplitMode = false;

        public QuestionsUserControl()
        {
            InitializeComponent();

            // DesignMode is not set yet in a constructor; the usage mode is.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                this.userBindingSource          .DataSource = Program.DataCenter.UserManager          .GetAll();
                this.questionStatusBindingSource.DataSource = Program.DataCenter.QuestionStatusManager.GetAll();
            }
        }

        [Category("ValviTo"), Bindable(true)]
        public int? ProjectId
        {
            get { return _ProjectId; }
            set
            {
                _ProjectId = value;
                // New needs an owner id: ParentId in split mode, ProjectId otherwise. For example,
                // in split mode with ParentId null, New stays disabled even when ProjectId is set.
                // The same expression appears in all three setters and must stay the same in each.
                this.newToolStripButton.Enabled = _SplitMode ? _ParentId != null : _ProjectId != null;
                this.OnRefreshData();
            }
        }

        [Category("ValviTo"), Bindable(true)]
        public int? ParentId
        {
            get { return _ParentId; }
            set
            {
                _ParentId = value;
                this.newToolStripButton.Enabled = _SplitMode ? _ParentId != null : _ProjectId != null;
                this.OnRefreshData();
            }
        }

        [Category("ValviTo"), Browsable(true), DefaultValue("Questions")]
        public string Caption
        {
            get { return this.questionsToolStripLabel.Text; }
            set { this.questionsToolStripLabel.Text = value; }
        }

        [Category("ValviTo"), Browsable(true), DefaultValue(false)]
        public bool SplitMode
        {
            get { return _SplitMode; }
            set
            {
                _SplitMode = value;
                this.newToolStripButton.Enabled = _SplitMode ? _ParentId != null : _ProjectId != null;
                // Only the normal-mode query reads the show-all toggle, so it is hidden in split
                // mode; the list is not reloaded here.
                this.showAllToolStripButton.Visible = !_SplitMode;
            }
        }

        private void OnRefreshData(object sender, EventArgs e)
        {
            this.OnRefreshData();
        }

        private void OnRefreshData()
        {
            // Keeps the designer from reaching Program.DataCenter.
            if (this.DesignMode) return;

            // Binding is suspended while the DataSource is replaced and is resumed after whichever
            // branch runs.
            this.questionBindingSource.SuspendBinding();

            // Split mode queries by ParentId even when it is null. Normal mode with no project
            // clears the list instead of querying.
            if (_SplitMode)
                this.questionBindingSource.DataSource = Program.DataCenter.QuestionManager.GetByParentId(_ParentId);
            else if (_ProjectId == null)
                this.questionBindingSource.Clear();
            else if (this.showAllToolStripButton.Checked)
                this.questionBindingSource.DataSource = Program.DataCenter.QuestionManager.GetAll(_ProjectId);
            else
                this.questionBindingSource.DataSource = Program.DataCenter.QuestionManager.GetUnfixed(_ProjectId);

            this.questionBindingSource.ResumeBinding();
        }

        private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The row count decides, not which row has focus, so the actions stay enabled while
            // any row exists; each action still checks the focused row for null.
            this.viewToolStripButton      .Enabled = this.questionGridView.RowCount > 0;
            this.viewMenuItem             .Enabled = this.questionGridView.RowCount > 0;
            this.modifyToolStripButton    .Enabled = this.questionGridView.RowCount > 0;
            this.modifyMenuItem           .Enabled = this.questionGridView.RowCount > 0;
            this.deleteToolStripButton    .Enabled = this.questionGridView.RowCount > 0;
            this.deleteMenuItem           .Enabled = this.questionGridView.RowCount > 0;
        }

        private void OnNew(object sender, EventArgs e)
        {
            // A null result adds nothing; otherwise the question is added to the bound list
            // without reloading it from the data center.
            var q = _SplitMode ? QuestionForm.NewByParentId(_ParentId) : QuestionForm.NewByProjectId(_ProjectId);
            if (q != null) this.questionBindingSource.Add(q);
        }

        private void OnView(object sender, EventArgs e)
        {
            var q = this.questionGridView.GetRow(this.questionGridView.FocusedRowHandle) as IQuestion;
            if (q != null) QuestionForm.View(q);
        }

        private void OnDoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to the grid's client
            // coordinates first; a double-click off the rows gives a negative row handle and opens
            // nothing.
            GridHitInfo info = this.questionGridView.CalcHitInfo(this.questionGridControl.PointToClient(Control.MousePosition));
            if (info.RowHandle >= 0) OnView(sender, e);
        }

        private void OnModify(object sender, EventArgs e)
        {
            var q = this.questionGridView.GetRow(this.questionGridView.FocusedRowHandle) as IQuestion;
            if (q != null) QuestionForm.Modify(q);
        }

        private void OnDelete(object sender, EventArgs e)
        {
            var q = this.questionGridView.GetRow(this.questionGridView.FocusedRowHandle) as IQuestion;
            if (q == null) return;

            // Button2 (No) is the default, so pressing Enter does not delete.
            if (MessageBox.Show("Delete this Question?", q.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Program.DataCenter.QuestionManager.Delete(q);
                // After a delete the list is reloaded from the data center rather than removed
                // from the bound list.
                this.OnRefreshData();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!this.DesignMode) this.OnRefreshData();
        }
    }
}
