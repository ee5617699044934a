/*
 * Dialog that shows one project, either read-only or editable, bound through projectBindingSource.
 * The static New, View and Modify methods each build a form, set _ReadOnly and the data source,
 * show it modally and dispose it. The read-only state reaches the controls only in SetReadOnly,
 * which runs at load or when Modify is clicked, so it must be set before ShowDialog. Each edit
 * recomputes whether Save and Reload are enabled, and closing with Save enabled asks whether to
 * save.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValviTo.Interface;

namespace ValviTo
{
    internal partial class ProjectForm : Form
    {
        #region Fields
        /// <summary>
        /// Starts true, so a form shown without one of the factory methods opens read-only.
        /// </summary>
        private bool _ReadOnly = true;
        #endregion Fields

        #region Properties
        public Nullable<int> Id
        {
            get
            {
                Nullable<int> id = null;
                // Tag is bound to the project's Id, so this is null while there is no bound item
                // or the value is DBNull.
                if (Tag != null && Tag != System.DBNull.Value)
                {
                    id = Convert.ToInt32(Tag);
                }
                return id;
            }
        }
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            // Only the field changes here; the controls keep their state until SetReadOnly runs
            // again.
            set { _ReadOnly = value; }
        }
        public IProject Project
        {
            get
            {
                // The designer leaves the data source as typeof(IProject), and a Type is not an
                // IProject, so this is null until a project is assigned.
                return projectBindingSource.DataSource as IProject;
            }
        }
        #endregion Properties

        #region Methods
        public ProjectForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it hooks the bindings that
            // InitializeComponent creates.
            Program.OnEdit(this, projectBindingSource, OnDataChanged);
            userBindingSource.DataSource = Program.DataCenter.UserManager.GetAll();
            // The creator combo gets its own position over the list, so picking an executor leaves it.
            creatorComboBox.DataSource = new BindingSource(userBindingSource.DataSource, null);
        }
        private void SetReadOnly()
        {
            // Save and Reload are always disabled here, because entering a mode starts with no
            // pending edits.
            saveToolStripButton.Enabled = false;
            cancelChangesToolStripButton.Enabled = false;
            nameTextBox.ReadOnly = _ReadOnly;
            executorComboBox.Enabled = !_ReadOnly;
            modifyToolStripButton.Visible = _ReadOnly;
        }
        #endregion Methods

        #region Events
        private void OnDataChanged(object sender, EventArgs e)
        {
            // A name of "  " trims to empty and keeps Save disabled.
            saveToolStripButton.Enabled = !_ReadOnly && !string.IsNullOrEmpty(nameTextBox.Text.Trim());
            cancelChangesToolStripButton.Enabled = saveToolStripButton.Enabled;
        }
        private void OnSave(object sender, EventArgs e)
        {
            // OnSave returns true on success, so both buttons turn off after a save and stay on
            // after a failure so the user can retry.
            saveToolStripButton.Enabled = !OnSave();
            cancelChangesToolStripButton.Enabled = saveToolStripButton.Enabled;
        }
        private void OnClose(object sender, EventArgs e)
        {
            Close();
        }
        private void OnEdit(object sender, EventArgs e)
        {
            _ReadOnly = false;
            SetReadOnly();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetReadOnly();
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Edits that leave the name blank do not prompt, since Save stays disabled for them.
            if (!_ReadOnly && saveToolStripButton.Enabled)
            {
                switch (MessageBox.Show(this, "Chagnes are not saved, save now?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    case DialogResult.Yes:
                        // A failed save keeps the form open.
                        e.Cancel = !OnSave();
                        break;
                    case DialogResult.No:
                        IProject project = projectBindingSource.DataSource as IProject;
                        if (project != null)
                        {
                            // Choosing No discards the buffered edits before the form closes.
                            OnCancelChanges(this, e);
                        }
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }
        private void OnCancelChanges(object sender, EventArgs e)
        {
            IProject project = projectBindingSource.DataSource as IProject;
            if (project != null)
            {
                project.Reset();
                // Passing false refreshes only the values, so the controls show the reset data.
                projectBindingSource.ResetBindings(false);
                saveToolStripButton.Enabled = false;
                cancelChangesToolStripButton.Enabled = false;
            }
        }
        #endregion Events

        #region Procedure
        /// <summary>
        /// Returns false and shows an error when no project is bound or the manager's Save returns
        /// false; the bindings are refreshed in either case.
        /// </summary>
        private bool OnSave()
        {
            bool savable = false;
            IProject project = projectBindingSource.DataSource as IProject;
            if (project != null)
            {
                savable = Program.DataCenter.ProjectManager.Save(project);
            }
            if (!savable)
            {
                MessageBox.Show(this, "Saving Failed!", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            projectBindingSource.ResetBindings(false);
            return savable;
        }

        public static IProject New()
        {
            IProject project = null;
            ProjectForm form = new ProjectForm();
            // Set before ShowDialog so that SetReadOnly in OnLoad applies it.
            form._ReadOnly = false;
            form.projectBindingSource.DataSource = Program.DataCenter.ProjectManager.New();
            form.ShowDialog();
            if (form.Project != null)
            {
                // A project without an Id was never saved, so closing without saving makes New
                // return null.
                if (form.Project.Id.HasValue)
                {
                    project = form.Project;
                }
            }
            form.Dispose();
            return project;
        }
        public static void View(IProject project)
        {
            ProjectForm form = new ProjectForm();
            form._ReadOnly = true;
            form.projectBindingSource.DataSource = project;
            form.ShowDialog();
            form.Dispose();
        }
        public static void Modify(IProject project)
        {
            ProjectForm form = new ProjectForm();
            form._ReadOnly = false;
            form.projectBindingSource.DataSource = project;
            form.ShowDialog();
            form.Dispose();
        }
        #endregion Procedure
    }
}
