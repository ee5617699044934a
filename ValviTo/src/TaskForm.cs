/*
 * Shows one ITask in a dialog whose controls bind through taskBindingSource to the task's *_Buffer
 * properties, plus read-only Id, CreatorId and CreateDate. Each change to the current item runs
 * OnDataChanged, which enables Save and Reload only while the form is editable and the name is not
 * blank. The static New, View and Modify methods build a form, set its mode, linked question and
 * solution ids and data source, then show it modally and dispose it; OnLoad applies the mode.
 * Saving copies the linked ids into the task before TaskManager.Save, Reload calls task.Reset, and
 * closing with unsaved edits asks Yes/No/Cancel.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ValviTo.Interface;
using ValviTo.Properties;

namespace ValviTo
{
    internal partial class TaskForm
        : Form
    {
        /// <summary>
        /// Read from the form's Tag, which the designer binds to the task's Id; a null or DBNull
        /// Tag gives null, anything else goes through Convert.ToInt32.
        /// </summary>
        public Int32? Id
        {
            get
            {
                Int32? id = null;
                if (Tag != null && Tag != System.DBNull.Value)
                {
                    id = Convert.ToInt32(Tag);
                }
                return id;
            }
        }

        public Boolean ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
            }
        }

        /// <summary>
        /// Defaults to true, so a form made by the constructors alone opens read-only; the
        /// factories change it before ShowDialog, and OnLoad applies it.
        /// </summary>
        private Boolean _ReadOnly = true;

        /// <summary>
        /// Both ids enable the view buttons in OnLoad and, when set, are written into the task on
        /// save.
        /// </summary>
        private Int32? _QuestionId;

        private Int32? _SolutionId;

        /// <summary>
        /// The designer sets DataSource to typeof(ITask), so this is null until a factory assigns a
        /// real task.
        /// </summary>
        public ITask Task
        {
            get
            {
                return this.taskBindingSource.DataSource as ITask;
            }
        }

        public TaskForm()
            : this(null, null)
        { }

        public TaskForm(Int32? questionId, Int32? solutionId)
        {
            InitializeComponent();
            Program.OnEdit(this, taskBindingSource, OnDataChanged);
            // Mono's NumericUpDown: its binding cannot turn the decimal into the task's int?, so it is
            // handed an int; right-aligned text is not drawn; tabbing in does not select the number,
            // and a typed number is taken only on Enter, so both are done here as on Windows.
            foreach (NumericUpDown upDown in new[] { levelNumericUpDown, progressNumericUpDown })
            {
                // These bindings are created in InitializeComponent, so this loop has to run after
                // it.
                upDown.DataBindings["Value"].Parse += (sender, e) => e.Value = Convert.ToInt32(e.Value);
                upDown.TextAlign = HorizontalAlignment.Left;
                upDown.Enter += (sender, e) => upDown.Select(0, upDown.Text.Length);
                // Calling the non-public ValidateEditText commits the typed text to Value on
                // leaving, which pushes it through the binding into the task.
                upDown.Leave += (sender, e) => typeof(UpDownBase).GetMethod("ValidateEditText"
                    , BindingFlags.Instance | BindingFlags.NonPublic).Invoke(upDown, null);
            }
            _QuestionId = questionId;
            _SolutionId = solutionId;
            // Replaces the designer's typeof(IUser) placeholder; the executor combo reads from
            // this source.
            this.userBindingSource.DataSource = Program.DataCenter.UserManager.GetAll();
            // The creator combo gets its own position over the list, so picking an executor leaves it.
            this.creatorComboBox.DataSource = new BindingSource(this.userBindingSource.DataSource, null);
            // The importance combo shows this list and stores the picked Id in
            // ImportanceId_Buffer.
            this.importanceBindingSource.DataSource = Program.DataCenter.ImportanceManager.GetAll();
        }

        /// <summary>
        /// Save and Reload are always disabled here and come back only through OnDataChanged after
        /// a change; the Edit button shows only while read-only.
        /// </summary>
        private void SetReadOnly()
        {
            this.saveToolStripButton.Enabled = false;
            this.cancelChangesToolStripButton.Enabled = false;

            this.nameTextBox.ReadOnly = _ReadOnly;
            this.serialTextBox.ReadOnly = _ReadOnly;
            this.startDateEdit.Enabled = !_ReadOnly;
            this.planningDateEdit.Enabled = !_ReadOnly;
            this.deadLineDateEdit.Enabled = !_ReadOnly;
            this.finishDateEdit.Enabled = !_ReadOnly;
            this.importanceComboBox.Enabled = !_ReadOnly;
            this.executorComboBox.Enabled = !_ReadOnly;
            this.levelNumericUpDown.ReadOnly = _ReadOnly;
            this.progressNumericUpDown.ReadOnly = _ReadOnly;
            this.logRichTextBox.ReadOnly = _ReadOnly;
            this.descriptionRichTextBox.ReadOnly = _ReadOnly;
            this.editToolStripButton.Visible = _ReadOnly;
        }

        /// <summary>
        /// Runs on CurrentItemChanged. For example, a name of "  " trims to empty and turns Save
        /// off, and a read-only form keeps it off whatever the name; Reload always follows Save.
        /// </summary>
        private void OnDataChanged(object sender, EventArgs e)
        {
            this.saveToolStripButton.Enabled = !_ReadOnly
                && !String.IsNullOrEmpty(this.nameTextBox.Text.Trim());
            this.cancelChangesToolStripButton.Enabled = this.saveToolStripButton.Enabled;
        }

        private void OnSave(object sender, EventArgs e)
        {
            // A successful save disables both buttons; a failure leaves them enabled so the user
            // can retry.
            this.saveToolStripButton.Enabled = !OnSave();
            this.cancelChangesToolStripButton.Enabled = this.saveToolStripButton.Enabled;
        }

        private void OnClose(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OnEdit(object sender, EventArgs e)
        {
            // Save stays disabled after this until the next data change.
            _ReadOnly = false;
            this.SetReadOnly();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Done at load rather than in the constructor because View and Modify set these ids
            // after construction.
            this.viewSolutionToolStripButton.Enabled = _SolutionId != null;
            this.viewQuestionToolStripButton.Enabled = _QuestionId != null;
            this.SetReadOnly();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // Prompts only with unsaved edits that could be saved; edits that leave the name blank
            // close without asking.
            if (!_ReadOnly && this.saveToolStripButton.Enabled)
            {
                switch (MessageBox.Show(this, "Chagnes are not saved, save now?"
                    , this.Text, MessageBoxButtons.YesNoCancel
                    , MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    // Yes keeps the form open when the save fails.
                    case DialogResult.Yes: e.Cancel = !this.OnSave(); break;
                    case DialogResult.No:
                        if (this.taskBindingSource.DataSource is ITask)
                        {
                            // No discards the edits so the task object passed in does not keep
                            // them.
                            this.OnCancelChanges(this, e); 
                        }
                        break;
                    case DialogResult.Cancel: e.Cancel = true; break;
                    default: break;
                }
            }
        }

        private void OnCancelChanges(object sender, EventArgs e)
        {
            ITask task = this.taskBindingSource.DataSource as ITask;
            if (task != null)
            {
                task.Reset();
                // false means only values changed, so every bound control re-reads the task after
                // Reset.
                this.taskBindingSource.ResetBindings(false);
                this.saveToolStripButton.Enabled = false;
                this.cancelChangesToolStripButton.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true only when a task is bound and TaskManager.Save reports success; any other
        /// outcome shows the error box.
        /// </summary>
        private Boolean OnSave()
        {
            Boolean result = false;
            ITask task = this.taskBindingSource.DataSource as ITask;
            if (task != null)
            {
                if (_QuestionId != null && _QuestionId.HasValue)
                {
                    task.QuestionId = _QuestionId;
                }
                if (_SolutionId != null && _SolutionId.HasValue)
                {
                    task.SolutionId = _SolutionId;
                }
                result = Program.DataCenter.TaskManager.Save(task);
            }
            if (!result)
            {
                MessageBox.Show(this
                    , "Saving failed!", this.Text
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Always refreshes the controls from the task, success or not, so values set during
            // the save, such as the Id behind Tag, appear.
            this.taskBindingSource.ResetBindings(false);
            return result;
        }

        private void OnViewSolution(object sender, EventArgs e)
        {
            // The button is enabled only when _SolutionId is set; nothing opens if no solution
            // comes back.
            ISolution solution = Program.DataCenter.SolutionManager.GetById(_SolutionId);
            if (solution != null)
            {
                SolutionForm.View(solution);
            }
        }

        private void OnViewQuestion(object sender, EventArgs e)
        {
            IQuestion question = Program.DataCenter.QuestionManager.GetById(_QuestionId);
            if (question != null)
            {
                QuestionForm.View(question);
            }
        }

        /// <summary>
        /// Returns the new task only if it has an Id after the dialog closes, which the saving path
        /// provides; closing without saving returns null.
        /// </summary>
        public static ITask New(Int32? _QuestionId, Int32? _SolutionId)
        {
            ITask task = null;
            TaskForm form = new TaskForm(_QuestionId, _SolutionId);
            form._ReadOnly = false;
            form.taskBindingSource.DataSource = Program.DataCenter.TaskManager.New();
            form.ShowDialog();
            if (form.Task != null && form.Task.Id != null)
            {
                task = form.Task;
            }
            form.Dispose();
            return task;
        }

        /// <summary>
        /// Same as the overload above, but the task gets no question or solution link.
        /// </summary>
        public static ITask New()
        {
            ITask task = null;
            TaskForm form = new TaskForm();
            form._ReadOnly = false;
            form.taskBindingSource.DataSource = Program.DataCenter.TaskManager.New();
            form.ShowDialog();
            if (form.Task != null && form.Task.Id != null)
            {
                task = form.Task;
            }
            form.Dispose();
            return task;
        }

        /// <summary>
        /// Takes the ids from the task so the view buttons work, and opens read-only; the Edit
        /// button can still switch it to editable.
        /// </summary>
        public static void View(ITask task)
        {
            TaskForm form = new TaskForm();
            form.ReadOnly = true;
            form._SolutionId = task.SolutionId;
            form._QuestionId = task.QuestionId;
            form.taskBindingSource.DataSource = task;
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Edits go straight into the passed task through its buffers, so the caller sees them
        /// without a return value.
        /// </summary>
        public static void Modify(ITask task)
        {
            TaskForm form = new TaskForm();
            form.ReadOnly = false;
            form._SolutionId = task.SolutionId;
            form._QuestionId = task.QuestionId;
            form.taskBindingSource.DataSource = task;
            form.ShowDialog();
            form.Dispose();
        }
    }
}
