/*
 * Shows the solutions that belong to one question, with toolbar and context-menu commands to add,
 * view, modify, delete and reload them. Setting QuestionId reloads the solution binding source
 * from the data center's solution manager, or empties it when no id is set. The designer binds the
 * embedded tasks panel's QuestionId and SolutionId to the current item of that binding source, so
 * moving focus in the grid changes which tasks are shown. The executor column shows user names
 * through a lookup whose list is filled in the constructor.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using ValviTo.Interface;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ValviTo
{
    public partial class SolutionUserControl : UserControl
    {
        /// <summary>
        /// Null means no question is selected, which disables adding and leaves the list empty.
        /// </summary>
        private int? _QuestionId;

        /// <summary>
        /// 问题编号
        /// </summary>
        [Bindable(true), Category("ValviTo")]
        public int? QuestionId
        {
            get
            {
                return _QuestionId;
            }
            set
            {
                // The field is set before the reload below, because OnRefreshData reads
                // _QuestionId to choose what to load.
                _QuestionId = value;
                addSolutionToolStripButton.Enabled = _QuestionId.HasValue;
                OnRefreshData();
            }
        }

        /// <summary>
        /// 标题文本
        /// </summary>
        [Category("ValviTo"), Browsable(true), DefaultValue("Solutions")]
        public string Caption
        {
            get
            {
                return solutionsToolStripLabel.Text;
            }
            set
            {
                solutionsToolStripLabel.Text = value;
            }
        }

        /// <summary>
        /// 构造函数
        /// <para>初始化解决方案面板对象</para>
        /// </summary>
        public SolutionUserControl()
        {
            // InitializeComponent must run first so that userBindingSource exists before the user
            // list is assigned to it.
            InitializeComponent();

            // DesignMode is not set yet in a constructor; the usage mode is.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                // 绑定任务执行者
                userBindingSource.DataSource = Program.DataCenter.UserManager.GetAll();
            }
        }

        /// <summary>
        /// 新建解决方案事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnNew(object sender, EventArgs e)
        {
            // A null result from the form means nothing was created, so the list is left
            // unchanged.
            ISolution solution = SolutionForm.New(_QuestionId);
            if (solution != null)
            {
                solutionBindingSource.Add(solution);
            }
        }

        /// <summary>
        /// 查看解决方案事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnView(object sender, EventArgs e)
        {
            // The as cast and null check skip the action when the focused row is not an ISolution,
            // such as when the grid is empty.
            ISolution solution = solutionGridView.GetRow(solutionGridView.FocusedRowHandle) as ISolution;
            if (solution != null)
            {
                SolutionForm.View(solution);
            }
        }

        /// <summary>
        /// 鼠标双击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnDoubleClick(object sender, EventArgs e)
        {
            // Control.MousePosition is in screen coordinates, so it is converted to grid client
            // coordinates before hit-testing.
            GridHitInfo hi = solutionGridView.CalcHitInfo(solutionGridControl.PointToClient(Control.MousePosition));
            // Negative row handles mark group rows or no row at all, so double-clicking a header
            // or empty space does nothing.
            if (hi.RowHandle >= 0)
            {
                OnView(sender, e);
            }
        }

        /// <summary>
        /// 修改解决方案事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnModify(object sender, EventArgs e)
        {
            ISolution solution = solutionGridView.GetRow(solutionGridView.FocusedRowHandle) as ISolution;

            if (solution != null)
            {
                SolutionForm.Modify(solution);
            }
        }
        
        /// <summary>
        /// 删除解决方案事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnDelete(object sender, EventArgs e)
        {
            ISolution solution = solutionGridView.GetRow(solutionGridView.FocusedRowHandle) as ISolution;
            if (solution == null)
            {
                return;
            }

            // No is the default button, so pressing Enter cancels the deletion.
            if (MessageBox.Show("Delete this solution?", solution.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Program.DataCenter.SolutionManager.Delete(solution);
                // The item is removed locally only when the data source is a
                // Collection<ISolution>; the reload below fetches the list from the manager in any
                // case.
                Collection<ISolution> solutions = solutionBindingSource.DataSource as Collection<ISolution>;
                if (solutions != null && solutions.Contains(solution))
                {
                    solutions.Remove(solution);
                }
                OnRefreshData();
            }
        }

        /// <summary>
        /// 焦点行变更事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // These commands depend only on whether the grid has any rows, not on which row is
            // focused.
            viewToolStripButton.Enabled = solutionGridView.RowCount > 0;
            viewMenuItem.Enabled = solutionGridView.RowCount > 0;
            modifyToolStripButton.Enabled = solutionGridView.RowCount > 0;
            modifyMenuItem.Enabled = solutionGridView.RowCount > 0;
            deleteToolStripButton.Enabled = solutionGridView.RowCount > 0;
            deleteMenuItem.Enabled = solutionGridView.RowCount > 0;
        }

        /// <summary>
        /// 刷新解决方案面板
        /// </summary>
        private void OnRefreshData()
        {
            // Binding is suspended while the data source is replaced, so the bound tasks panel is
            // not updated partway through the swap.
            solutionBindingSource.SuspendBinding();

            if (_QuestionId.HasValue)
            {
                solutionBindingSource.DataSource = Program.DataCenter.SolutionManager.GetByQuestionId(_QuestionId);
            }
            else
            {
                solutionBindingSource.Clear();
            }
            solutionBindingSource.ResumeBinding();
            // Under Mono ResumeBinding pushes nothing to the tasks panel; ResetBindings does.
            solutionBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Handler shared by the Refresh menu item (F5) and the Refresh toolbar button.
        /// </summary>
        private void OnRefreshData(object sender, EventArgs e)
        {
            OnRefreshData();
        }

        /// <summary>
        /// 窗体装载事件
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The designer has no data center to query, so loading happens only at run time.
            if (!DesignMode)
            {
                OnRefreshData();
            }
        }
    }
}
