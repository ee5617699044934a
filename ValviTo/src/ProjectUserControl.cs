using System;
using System.Windows.Forms;
using ValviTo.Interface;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ValviTo
{
    /// <summary>
    /// The main window's project panel: the projects, and beside them the questions of the current
    /// project.
    /// </summary>
    public partial class ProjectUserControl : UserControl
    {
        public ProjectUserControl()
        {
            InitializeComponent();

            // DesignMode is not set yet in a constructor; the usage mode is.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime)
            {
                userBindingSource.DataSource = Program.DataCenter.UserManager.GetAll();
            }
        }

        private void OnNew(object sender, EventArgs e)
        {
            IProject project = ProjectForm.New();
            if (project != null)
            {
                projectBindingSource.Add(project);
            }
        }

        private void OnView(object sender, EventArgs e)
        {
            IProject project = projectGridView.GetRow(projectGridView.FocusedRowHandle) as IProject;
            if (project != null)
            {
                ProjectForm.View(project);
            }
        }

        private void OnDoubleClick(object sender, EventArgs e)
        {
            GridHitInfo hi = projectGridView.CalcHitInfo(projectGridControl.PointToClient(Control.MousePosition));
            if (hi.RowHandle >= 0)
            {
                OnView(sender, e);
            }
        }

        private void OnModify(object sender, EventArgs e)
        {
            IProject project = projectGridView.GetRow(projectGridView.FocusedRowHandle) as IProject;
            if (project != null)
            {
                ProjectForm.Modify(project);
            }
        }

        private void OnDelete(object sender, EventArgs e)
        {
            IProject project = projectGridView.GetRow(projectGridView.FocusedRowHandle) as IProject;
            if (project == null)
            {
                return;
            }

            if (MessageBox.Show("Delete this project?", project.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Program.DataCenter.ProjectManager.Delete(project);
                OnRefreshData();
            }
        }

        /// <summary>
        /// View, Modify and Delete follow whether the grid has any row.
        /// </summary>
        private void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            viewToolStripButton.Enabled = projectGridView.RowCount > 0;
            viewMenuItem.Enabled = projectGridView.RowCount > 0;
            modifyToolStripButton.Enabled = projectGridView.RowCount > 0;
            modifyMenuItem.Enabled = projectGridView.RowCount > 0;
            deleteToolStripButton.Enabled = projectGridView.RowCount > 0;
            deleteMenuItem.Enabled = projectGridView.RowCount > 0;
        }

        private void OnRefreshData()
        {
            // The questions panel binds ProjectId to the current item, so binding is held until
            // the new list is in place. Under Mono ResumeBinding pushes nothing to the bound
            // controls; ResetBindings does.
            projectBindingSource.SuspendBinding();
            projectBindingSource.DataSource = Program.DataCenter.ProjectManager.GetAll();
            projectBindingSource.ResumeBinding();
            projectBindingSource.ResetBindings(false);
        }

        private void OnRefreshData(object sender, EventArgs e)
        {
            OnRefreshData();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!DesignMode)
            {
                OnRefreshData();
            }
        }
    }
}
