/*
 * A modal dialog for one IFile whose text boxes are bound to the file's _Buffer properties through
 * fileBindingSource. The static New, View and Modify methods each build a form, then set _ReadOnly
 * and the data source before ShowDialog, so OnLoad applies the mode. Save passes the file to
 * Program.DataCenter.FileManager.Save, and Reload calls the file's Reset and rereads the bindings.
 * Save and Reload are enabled only while the form is editable and the name is not blank. Closing
 * in that state asks whether to save, discard or stay.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValviTo.Interface;

namespace ValviTo
{
    /// <summary>
    /// Adds, shows and changes a file of a solution.
    /// </summary>
    internal partial class FileForm : Form
    {
        #region Fields
        /// <summary>
        /// Read only in SetReadOnly and the enable checks. Setting it through ReadOnly after the
        /// form loads changes no control until SetReadOnly runs again.
        /// </summary>
        private bool _ReadOnly = true;
        #endregion Fields

        #region Properties
        /// <summary>
        /// Read from Tag, which the designer binds to the file's Id; null or DBNull gives null.
        /// </summary>
        public Nullable<int> Id
        {
            get
            {
                Nullable<int> id = null;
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
            set { _ReadOnly = value; }
        }
        /// <summary>
        /// Null while DataSource is still the designer's typeof(IFile), because a Type object is
        /// not an IFile.
        /// </summary>
        public IFile File
        {
            get
            {
                return fileBindingSource.DataSource as IFile;
            }
        }
        #endregion Properties

        #region Methods
        public FileForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the binding source and controls already exist.
            Program.OnEdit(this, fileBindingSource, OnDataChanged);
        }
        /// <summary>
        /// Save and Reload always start disabled; OnDataChanged enables them after an edit.
        /// </summary>
        private void SetReadOnly()
        {
            saveToolStripButton.Enabled = false;
            cancelChangesToolStripButton.Enabled = false;
            serialTextBox.ReadOnly = _ReadOnly;
            nameTextBox.ReadOnly = _ReadOnly;
            fileNameTextBox.ReadOnly = _ReadOnly;
            // The Modify button shows only in read-only mode. OnEdit clears _ReadOnly, which hides
            // the button and unlocks the text boxes.
            modifyToolStripButton.Visible = _ReadOnly;
        }
        #endregion Methods

        #region Events
        /// <summary>
        /// Runs on CurrentItemChanged of the binding source. For example, a name of "  " trims to
        /// "", which keeps Save disabled.
        /// </summary>
        private void OnDataChanged(object sender, EventArgs e)
        {
            saveToolStripButton.Enabled = !_ReadOnly && !string.IsNullOrEmpty(nameTextBox.Text.Trim());
            cancelChangesToolStripButton.Enabled = saveToolStripButton.Enabled;
        }
        private void OnSave(object sender, EventArgs e)
        {
            // Save stays enabled after a failed save so the user can retry; a success disables it.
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
            // Prompts only for unsaved edits, which is when Save is enabled in edit mode.
            // Answering Yes keeps the form open if saving fails.
            if (!_ReadOnly && saveToolStripButton.Enabled)
            {
                switch (MessageBox.Show(this, "Chagnes are not saved, save now?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    case DialogResult.Yes:
                        e.Cancel = !OnSave();
                        break;
                    case DialogResult.No:
                        // Discards the buffered edits. In View and Modify the bound IFile is the
                        // caller's own object, so unsaved edits would otherwise stay in it.
                        OnCancelChanges(this, e);
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }
        private void OnCancelChanges(object sender, EventArgs e)
        {
            IFile file = fileBindingSource.DataSource as IFile;
            if (file != null)
            {
                file.Reset();
                // Reset changed the bound properties, so the controls must reread them. The false
                // argument means the property schema is unchanged.
                fileBindingSource.ResetBindings(false);
                saveToolStripButton.Enabled = false;
                cancelChangesToolStripButton.Enabled = false;
            }
        }
        #endregion Events

        #region Procedure
        /// <summary>
        /// Gives false when no IFile is bound or the manager's Save fails, and shows an error in
        /// both cases. The bindings are refreshed either way, so the text boxes and the Tag-bound
        /// Id show whatever Save left in the object.
        /// </summary>
        private bool OnSave()
        {
            bool savable = false;
            IFile file = fileBindingSource.DataSource as IFile;
            if (file != null)
            {
                savable = Program.DataCenter.FileManager.Save(file);
            }
            if (!savable)
            {
                MessageBox.Show(this, "Saving Failed!", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            fileBindingSource.ResetBindings(false);
            return savable;
        }

        /// <summary>
        /// Returns null unless the file got an Id, which happens only when it was saved before
        /// closing.
        /// </summary>
        public static IFile New(int? solutionId)
        {
            IFile file = null;
            FileForm form = new FileForm();
            // Set before ShowDialog so the dialog opens editable with Modify hidden.
            form._ReadOnly = false;
            form.fileBindingSource.DataSource = Program.DataCenter.FileManager.New(solutionId);
            form.ShowDialog();
            if (form.File != null && form.File.Id.HasValue)
            {
                file = form.File;
            }
            // The IFile object outlives the disposed form and is returned to the caller.
            form.Dispose();
            return file;
        }
        /// <summary>
        /// Opens read-only, though the Modify button still lets the user switch to editing inside
        /// the dialog.
        /// </summary>
        public static void View(IFile file)
        {
            FileForm form = new FileForm();
            form._ReadOnly = true;
            form.fileBindingSource.DataSource = file;
            form.ShowDialog();
            form.Dispose();
        }
        /// <summary>
        /// Returns nothing. Any saved or discarded edits show only through the passed file object.
        /// </summary>
        public static void Modify(IFile file)
        {
            FileForm form = new FileForm();
            form._ReadOnly = false;
            form.fileBindingSource.DataSource = file;
            form.ShowDialog();
            form.Dispose();
        }
        #endregion Procedure
    }
}
