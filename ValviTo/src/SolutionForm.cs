/*
 * Shows one solution record in a dialog through solutionBindingSource, whose controls write into
 * the solution's buffered properties. The _ReadOnly flag decides whether the record can be edited,
 * and SetReadOnly applies it to the controls when the form loads and again when Modify is clicked.
 * While the form is editable and the name is not blank, each data change enables Save and Reload;
 * Save goes through SolutionManager.Save and Reload calls Reset on the solution. The static New,
 * View and Modify helpers set the flag and the data source before ShowDialog, and closing with
 * pending edits asks whether to save, discard or stay.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValviTo {
    /// <summary>
    /// 解决方案信息窗口类，
    /// </summary>
    internal partial class SolutionForm : Form {

        /// <summary>
        /// InitializeComponent must run first because it creates the binding sources that the later
        /// lines fill with status and user lists from DataCenter.
        /// </summary>
        public SolutionForm() {
            InitializeComponent();
            Program.OnEdit(this, solutionBindingSource, OnDataChanged);
            solutionStatusBindingSource.DataSource = Program.DataCenter.SolutionStatusManager.GetAll();
            userBindingSource.DataSource = Program.DataCenter.UserManager.GetAll();
            // The creator combo gets its own position over the list, so picking an executor leaves it.
            creatorComboBox.DataSource = new BindingSource(userBindingSource.DataSource, null);
        }

        /// <summary>
        /// 获取解决方案Id。
        /// </summary>
        public int? Id {
            // A null or DBNull Tag gives null; any other Tag goes through Convert.ToInt32, so a
            // Tag of "42" yields 42 and a non-numeric string throws.
            get {
                int? id = null;
                if ((Tag != null) && (Tag != DBNull.Value))
                    id = Convert.ToInt32(Tag);
                return id;
            }
        }

        /// <summary>
        /// 指示窗口是否只读。
        /// </summary>
        public bool ReadOnly {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }
        /// <summary>
        /// Defaults to true, so a form shown without setting the flag opens read-only.
        /// </summary>
        private bool _ReadOnly = true;

        /// <summary>
        /// 获取窗口包含的解决方案数据对象。
        /// </summary>
        public Interface.ISolution Solution {
            // Yields null while DataSource is still the designer's typeof(ISolution), since a Type
            // object is not an ISolution.
            get { return solutionBindingSource.DataSource as Interface.ISolution; }
        }

        /// <summary>
        /// 设置窗口控件为只读状态。
        /// </summary>
        private void SetReadOnly() {
            // Save and Reload are switched off whatever the flag is; only OnDataChanged turns them
            // back on after an edit. The Modify button stays visible only while the form is
            // read-only.
            saveToolStripButton.Enabled = false;
            cancelChangesToolStripButton.Enabled = false;
            nameTextBox.ReadOnly = _ReadOnly;
            descriptionRichTextBox.ReadOnly = _ReadOnly;
            serialTextBox.ReadOnly = _ReadOnly;
            statusComboBox.Enabled = !_ReadOnly;
            executorComboBox.Enabled = !_ReadOnly;
            modifyToolStripButton.Visible = _ReadOnly;
        }

        /// <summary>
        /// 数据发生改变。
        /// </summary>
        private void OnDataChanged(object sender, EventArgs e) {
            // Runs on CurrentItemChanged; because of Trim, a name such as "   " counts as empty
            // and keeps Save disabled.
            saveToolStripButton.Enabled = !_ReadOnly && !string.IsNullOrEmpty(nameTextBox.Text.Trim());
            cancelChangesToolStripButton.Enabled = saveToolStripButton.Enabled;
        }

        /// <summary>
        /// 保存当前对象状态。
        /// </summary>
        private void OnSave(object sender, EventArgs e) {
            // A failed save leaves both buttons enabled so the user can retry, and a successful
            // one disables them.
            saveToolStripButton.Enabled = !OnSave();
            cancelChangesToolStripButton.Enabled = saveToolStripButton.Enabled;
        }

        /// <summary>
        /// 退出窗口。
        /// </summary>
        private void OnClose(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// 修改。
        /// </summary>
        private void OnEdit(object sender, EventArgs e) {
            _ReadOnly = false;
            SetReadOnly();
        }

        #region 事件回调函数
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // Runs after the static helpers have set the flag before ShowDialog, so the controls
            // match the mode they chose.
            SetReadOnly();
        }

        protected override void OnClosing(CancelEventArgs e) {
            base.OnClosing(e);
            // An enabled Save button is the only sign of pending edits, so a read-only or
            // unchanged form closes without asking.
            if (!_ReadOnly && saveToolStripButton.Enabled) {
                DialogResult result = MessageBox.Show(this, "Chagnes are not saved, save now?",
                    Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                switch (result) {
                    case DialogResult.Yes:
                        // If the save fails, the close is cancelled so the edits stay on screen.
                        e.Cancel = !OnSave();
                        break;
                    case DialogResult.No:
                        Interface.ISolution solution = solutionBindingSource.DataSource as Interface.ISolution;
                        if (solution != null)
                            OnCancelChanges(this, e);
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 撤消当前所做的所有修改。
        /// </summary>
        private void OnCancelChanges(object sender, EventArgs e) {
            Interface.ISolution solution = solutionBindingSource.DataSource as Interface.ISolution;
            if (solution != null) {
                // ResetBindings(false) makes the controls read the values again after Reset,
                // without rebuilding the property schema.
                solution.Reset();
                solutionBindingSource.ResetBindings(false);
                saveToolStripButton.Enabled = false;
                cancelChangesToolStripButton.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// 保存数据。
        /// </summary>
        private bool OnSave() {
            bool done = false;
            Interface.ISolution solution = solutionBindingSource.DataSource as Interface.ISolution;
            if (solution != null)
                done = Program.DataCenter.SolutionManager.Save(solution);
            if (!done) {
                MessageBox.Show(this, "Saving failed!", Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            // Runs on failure too, so the controls show the object's current values after every
            // save attempt.
            solutionBindingSource.ResetBindings(false);
            return done;
        }

        /// <summary>
        /// 新建解决方案。
        /// </summary>
        public static Interface.ISolution New(int? questionId) {
            Interface.ISolution solution = null;
            SolutionForm form = new SolutionForm();
            form._ReadOnly = false;
            // The caller gets the solution back only when its Id is non-null after the dialog
            // closes; otherwise it gets null.
            form.solutionBindingSource.DataSource = Program.DataCenter.SolutionManager.New(questionId);
            form.ShowDialog();
            if (form.Solution != null) {
                if (form.Solution.Id != null)
                    solution = form.Solution;
            }
            form.Dispose();
            return solution;
        }

        /// <summary>
        /// 以只读形式显示指定解决方案。
        /// </summary>
        public static void View(Interface.ISolution solution) {
            SolutionForm form = new SolutionForm();
            form.ReadOnly = true;
            form.solutionBindingSource.DataSource = solution;
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 修改指定解决方案。
        /// </summary>
        public static void Modify(Interface.ISolution solution) {
            SolutionForm form = new SolutionForm();
            form.ReadOnly = false;
            // The dialog edits the caller's instance in place, so any changes that are saved or
            // left in it stay visible to the caller after it returns.
            form.solutionBindingSource.DataSource = solution;
            form.ShowDialog();
            form.Dispose();
        }

    }

}
