/*
 * A WinForms dialog that shows one IQuestion for viewing, creating or editing. The static View,
 * Modify and New* methods build the form, set the question as questionBindingSource's DataSource
 * and show it modally. The controls bind to the question's buffered properties, and the Save,
 * Reload and Close buttons drive QuestionManager.Save or IQuestion.Reset. The fields _ReadOnly,
 * _ParentId and _ProjectId must be set before ShowDialog, because SetReadOnly reads _ReadOnly only
 * at load or on Modify, and OnSave reads the two ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ValviTo.Interface;

namespace ValviTo
{
    internal class QuestionForm : Form, IEditor
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label serialLabel;
        private System.Windows.Forms.TextBox serialTextBox;
        private System.Windows.Forms.Label creatorLabel;
        private System.Windows.Forms.TextBox createDateTextBox;
        private System.Windows.Forms.Label createDateLabel;
        private System.Windows.Forms.Label executorLabel;
        private System.Windows.Forms.GroupBox analysisGroupBox;
        private System.Windows.Forms.RichTextBox analysisRichTextBox;
        private System.Windows.Forms.ComboBox executorComboBox;
        private System.Windows.Forms.GroupBox splitGroupBox;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.ComboBox statusComboBox;
        private System.Windows.Forms.GroupBox solutionGroupBox;
        private System.Windows.Forms.BindingSource questionStatusBindingSource;
        private System.Windows.Forms.BindingSource userBindingSource;
        private System.Windows.Forms.ComboBox creatorComboBox;
        private System.Windows.Forms.ToolStripButton closeToolStripButton;
        private System.Windows.Forms.BindingSource questionBindingSource;
        private System.Windows.Forms.ToolStripButton cancelChangesToolStripButton;
        private SolutionUserControl solutionUserControl;
        private QuestionsUserControl questionsUserControl;
        private System.Windows.Forms.ToolStripButton modifyToolStripButton;

        /// <summary>
        /// The three BindingSources are created with this.components as their container, so they
        /// are disposed here along with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Editable fields bind to the *_Buffer properties with OnPropertyChanged, so each
        /// keystroke or selection writes into the question and raises CurrentItemChanged, which
        /// runs OnDataChanged. The sub-question and solution controls receive the question's Id
        /// through ParentId and QuestionId bindings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionForm));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.cancelChangesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.modifyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.closeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.questionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameLabel = new System.Windows.Forms.Label();
            this.serialLabel = new System.Windows.Forms.Label();
            this.serialTextBox = new System.Windows.Forms.TextBox();
            this.creatorLabel = new System.Windows.Forms.Label();
            this.createDateTextBox = new System.Windows.Forms.TextBox();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.executorLabel = new System.Windows.Forms.Label();
            this.analysisGroupBox = new System.Windows.Forms.GroupBox();
            this.analysisRichTextBox = new System.Windows.Forms.RichTextBox();
            this.executorComboBox = new System.Windows.Forms.ComboBox();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitGroupBox = new System.Windows.Forms.GroupBox();
            this.questionsUserControl = new QuestionsUserControl();
            this.statusLabel = new System.Windows.Forms.Label();
            this.statusComboBox = new System.Windows.Forms.ComboBox();
            this.questionStatusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.solutionGroupBox = new System.Windows.Forms.GroupBox();
            this.solutionUserControl = new SolutionUserControl();
            this.creatorComboBox = new System.Windows.Forms.ComboBox();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.questionBindingSource)).BeginInit();
            this.analysisGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            this.splitGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.questionStatusBindingSource)).BeginInit();
            this.solutionGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton,
            this.cancelChangesToolStripButton,
            this.modifyToolStripButton,
            this.closeToolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(784, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Image = global::ValviTo.Properties.Resources.SaveQuestion_16;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(55, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.OnSave);
            // 
            // cancelChangesToolStripButton
            // 
            this.cancelChangesToolStripButton.Image = global::ValviTo.Properties.Resources.RefreshQuestion_16;
            this.cancelChangesToolStripButton.Name = "cancelChangesToolStripButton";
            this.cancelChangesToolStripButton.Size = new System.Drawing.Size(69, 22);
            this.cancelChangesToolStripButton.Text = "&Reload";
            this.cancelChangesToolStripButton.Click += new System.EventHandler(this.OnCancelChanges);
            // 
            // modifyToolStripButton
            // 
            this.modifyToolStripButton.Image = global::ValviTo.Properties.Resources.ModifyQuestion_16;
            this.modifyToolStripButton.Name = "modifyToolStripButton";
            this.modifyToolStripButton.Size = new System.Drawing.Size(69, 22);
            this.modifyToolStripButton.Text = "&Modify";
            this.modifyToolStripButton.Click += new System.EventHandler(this.OnEdit);
            // 
            // closeToolStripButton
            // 
            this.closeToolStripButton.Image = global::ValviTo.Properties.Resources.Close_16;
            this.closeToolStripButton.Name = "closeToolStripButton";
            this.closeToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.closeToolStripButton.Text = "&Close";
            this.closeToolStripButton.Click += new System.EventHandler(this.OnClose);
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.questionBindingSource, "Name_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nameTextBox.Location = new System.Drawing.Point(59, 28);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(517, 21);
            this.nameTextBox.TabIndex = 2;
            // 
            // questionBindingSource
            // 
            this.questionBindingSource.DataSource = typeof(ValviTo.Interface.IQuestion);
            this.questionBindingSource.CurrentItemChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(12, 31);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(29, 12);
            this.nameLabel.TabIndex = 1;
            this.nameLabel.Text = "Name";
            // 
            // serialLabel
            // 
            this.serialLabel.AutoSize = true;
            this.serialLabel.Location = new System.Drawing.Point(582, 31);
            this.serialLabel.Name = "serialLabel";
            this.serialLabel.Size = new System.Drawing.Size(41, 12);
            this.serialLabel.TabIndex = 3;
            this.serialLabel.Text = "Serial";
            // 
            // serialTextBox
            // 
            this.serialTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.questionBindingSource, "Serial_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.serialTextBox.Location = new System.Drawing.Point(659, 28);
            this.serialTextBox.Name = "serialTextBox";
            this.serialTextBox.Size = new System.Drawing.Size(113, 21);
            this.serialTextBox.TabIndex = 4;
            // 
            // creatorLabel
            // 
            this.creatorLabel.AutoSize = true;
            this.creatorLabel.Location = new System.Drawing.Point(373, 58);
            this.creatorLabel.Name = "creatorLabel";
            this.creatorLabel.Size = new System.Drawing.Size(47, 12);
            this.creatorLabel.TabIndex = 9;
            this.creatorLabel.Text = "Creator";
            // 
            // createDateTextBox
            // 
            this.createDateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.questionBindingSource, "CreateDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.createDateTextBox.Location = new System.Drawing.Point(659, 55);
            this.createDateTextBox.Name = "createDateTextBox";
            this.createDateTextBox.ReadOnly = true;
            this.createDateTextBox.Size = new System.Drawing.Size(113, 21);
            this.createDateTextBox.TabIndex = 12;
            // 
            // createDateLabel
            // 
            this.createDateLabel.AutoSize = true;
            this.createDateLabel.Location = new System.Drawing.Point(582, 58);
            this.createDateLabel.Name = "createDateLabel";
            this.createDateLabel.Size = new System.Drawing.Size(71, 12);
            this.createDateLabel.TabIndex = 11;
            this.createDateLabel.Text = "Create Time";
            // 
            // executorLabel
            // 
            this.executorLabel.AutoSize = true;
            this.executorLabel.Location = new System.Drawing.Point(158, 58);
            this.executorLabel.Name = "executorLabel";
            this.executorLabel.Size = new System.Drawing.Size(53, 12);
            this.executorLabel.TabIndex = 7;
            this.executorLabel.Text = "Executor";
            // 
            // analysisGroupBox
            // 
            this.analysisGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.analysisGroupBox.Controls.Add(this.analysisRichTextBox);
            this.analysisGroupBox.Location = new System.Drawing.Point(14, 82);
            this.analysisGroupBox.Name = "analysisGroupBox";
            this.analysisGroupBox.Size = new System.Drawing.Size(270, 470);
            this.analysisGroupBox.TabIndex = 13;
            this.analysisGroupBox.TabStop = false;
            this.analysisGroupBox.Text = "Analysis";
            // 
            // analysisRichTextBox
            // 
            this.analysisRichTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.questionBindingSource, "Analysis_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.analysisRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analysisRichTextBox.Location = new System.Drawing.Point(3, 17);
            this.analysisRichTextBox.Name = "analysisRichTextBox";
            this.analysisRichTextBox.Size = new System.Drawing.Size(264, 450);
            this.analysisRichTextBox.TabIndex = 0;
            this.analysisRichTextBox.Text = "";
            // 
            // executorComboBox
            // 
            this.executorComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.questionBindingSource, "ExecutorId_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.executorComboBox.DataSource = this.userBindingSource;
            this.executorComboBox.DisplayMember = "Name";
            this.executorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.executorComboBox.FormattingEnabled = true;
            this.executorComboBox.Location = new System.Drawing.Point(217, 55);
            this.executorComboBox.Name = "executorComboBox";
            this.executorComboBox.Size = new System.Drawing.Size(150, 20);
            this.executorComboBox.TabIndex = 8;
            this.executorComboBox.ValueMember = "Id";
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(ValviTo.Interface.IUser);
            // 
            // splitGroupBox
            // 
            this.splitGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitGroupBox.Controls.Add(this.questionsUserControl);
            this.splitGroupBox.Location = new System.Drawing.Point(290, 82);
            this.splitGroupBox.Name = "splitGroupBox";
            this.splitGroupBox.Size = new System.Drawing.Size(482, 242);
            this.splitGroupBox.TabIndex = 14;
            this.splitGroupBox.TabStop = false;
            this.splitGroupBox.Text = "Sub Questions";
            // 
            // questionsUserControl
            // 
            this.questionsUserControl.Caption = "问题拆分";
            this.questionsUserControl.DataBindings.Add(new System.Windows.Forms.Binding("ParentId", this.questionBindingSource, "Id", true));
            this.questionsUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.questionsUserControl.Location = new System.Drawing.Point(3, 17);
            this.questionsUserControl.Name = "questionsUserControl";
            this.questionsUserControl.ParentId = null;
            this.questionsUserControl.ProjectId = null;
            this.questionsUserControl.Size = new System.Drawing.Size(476, 222);
            this.questionsUserControl.SplitMode = true;
            this.questionsUserControl.TabIndex = 0;
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(12, 58);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(41, 12);
            this.statusLabel.TabIndex = 5;
            this.statusLabel.Text = "Status";
            // 
            // statusComboBox
            // 
            this.statusComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.questionBindingSource, "StatusId_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.statusComboBox.DataSource = this.questionStatusBindingSource;
            this.statusComboBox.DisplayMember = "Name";
            this.statusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusComboBox.FormattingEnabled = true;
            this.statusComboBox.Location = new System.Drawing.Point(59, 55);
            this.statusComboBox.Name = "statusComboBox";
            this.statusComboBox.Size = new System.Drawing.Size(93, 20);
            this.statusComboBox.TabIndex = 6;
            this.statusComboBox.ValueMember = "Id";
            // 
            // questionStatusBindingSource
            // 
            this.questionStatusBindingSource.DataSource = typeof(ValviTo.Interface.IQuestionStatus);
            // 
            // solutionGroupBox
            // 
            this.solutionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.solutionGroupBox.Controls.Add(this.solutionUserControl);
            this.solutionGroupBox.Location = new System.Drawing.Point(290, 330);
            this.solutionGroupBox.Name = "solutionGroupBox";
            this.solutionGroupBox.Size = new System.Drawing.Size(482, 222);
            this.solutionGroupBox.TabIndex = 15;
            this.solutionGroupBox.TabStop = false;
            this.solutionGroupBox.Text = "Solutions";
            // 
            // solutionUserControl
            // 
            this.solutionUserControl.DataBindings.Add(new System.Windows.Forms.Binding("QuestionId", this.questionBindingSource, "Id", true));
            this.solutionUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.solutionUserControl.Location = new System.Drawing.Point(3, 17);
            this.solutionUserControl.Name = "solutionUserControl";
            this.solutionUserControl.QuestionId = null;
            this.solutionUserControl.Size = new System.Drawing.Size(476, 202);
            this.solutionUserControl.TabIndex = 0;
            // 
            // creatorComboBox
            // 
            this.creatorComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.questionBindingSource, "CreatorId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.creatorComboBox.DataSource = this.userBindingSource;
            this.creatorComboBox.DisplayMember = "Name";
            this.creatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.creatorComboBox.Enabled = false;
            this.creatorComboBox.FormattingEnabled = true;
            this.creatorComboBox.Location = new System.Drawing.Point(426, 55);
            this.creatorComboBox.Name = "creatorComboBox";
            this.creatorComboBox.Size = new System.Drawing.Size(150, 20);
            this.creatorComboBox.TabIndex = 10;
            this.creatorComboBox.ValueMember = "Id";
            // 
            // QuestionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.creatorComboBox);
            this.Controls.Add(this.solutionGroupBox);
            this.Controls.Add(this.splitGroupBox);
            this.Controls.Add(this.statusComboBox);
            this.Controls.Add(this.executorComboBox);
            this.Controls.Add(this.analysisGroupBox);
            this.Controls.Add(this.serialTextBox);
            this.Controls.Add(this.serialLabel);
            this.Controls.Add(this.createDateLabel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.executorLabel);
            this.Controls.Add(this.creatorLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.createDateTextBox);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.toolStrip);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.questionBindingSource, "Id", true));
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.questionBindingSource, "Name_Buffer", true));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "QuestionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Question";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.questionBindingSource)).EndInit();
            this.analysisGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            this.splitGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.questionStatusBindingSource)).EndInit();
            this.solutionGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Reads the form's Tag, which is bound to the question's Id. A null Tag or DBNull gives
        /// null, and a Tag of 42 gives 42.
        /// </summary>
        public System.Nullable<Int32> Id
        {
            get
            {
                System.Nullable<Int32> id = null;
                if (this.Tag != null && this.Tag != DBNull.Value)
                {
                    id = Convert.ToInt32(this.Tag);
                }
                return id;
            }
        }

        /// <summary>
        /// The controls follow this value only when SetReadOnly runs, at load or through Modify.
        /// Changing it while the dialog is open does not update them. It defaults to true.
        /// </summary>
        public Boolean ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }
        Boolean _ReadOnly = true;

        /// <summary>
        /// Null while DataSource is still the IQuestion type set in InitializeComponent, because a
        /// Type is not an IQuestion.
        /// </summary>
        public IQuestion Question
        {
            get { return questionBindingSource.DataSource as IQuestion; }
        }



        /// <summary>
        /// The status and user lists are loaded after InitializeComponent, so the combo bindings
        /// already exist when their items arrive.
        /// </summary>
        public QuestionForm()
        {
            InitializeComponent();
            Program.OnEdit(this, questionBindingSource, OnDataChanged);
            questionStatusBindingSource.DataSource = Program.DataCenter.QuestionStatusManager.GetAll();
            userBindingSource.DataSource = Program.DataCenter.UserManager.GetAll();
            // The creator combo gets its own position over the list, so picking an executor leaves it.
            creatorComboBox.DataSource = new BindingSource(userBindingSource.DataSource, null);
        }

        /// <summary>
        /// Save and Reload always start disabled. Only OnDataChanged turns them on again, after an
        /// edit. Modify is shown only while the form is read-only.
        /// </summary>
        private void SetReadOnly()
        {
            saveToolStripButton.Enabled = false;
            cancelChangesToolStripButton.Enabled = false;

            nameTextBox.ReadOnly = _ReadOnly;
            analysisRichTextBox.ReadOnly = _ReadOnly;
            serialTextBox.ReadOnly = _ReadOnly;
            statusComboBox.Enabled = !_ReadOnly;
            executorComboBox.Enabled = !_ReadOnly;
            
            modifyToolStripButton.Visible = _ReadOnly;
        }

        /// <summary>
        /// Save is enabled only when the form is editable and the name is not blank. For example, a
        /// name of "  " trims to empty and disables Save. Reload always mirrors Save, so an enabled
        /// Save doubles as the unsaved-changes flag.
        /// </summary>
        private void OnDataChanged(object sender, EventArgs e)
        {
            saveToolStripButton.Enabled = !_ReadOnly &&
                !String.IsNullOrEmpty(nameTextBox.Text.Trim());
            cancelChangesToolStripButton.Enabled = saveToolStripButton.Enabled;
        }
        /// <summary>
        /// If the save fails, both buttons stay enabled so the user can retry or reload.
        /// </summary>
        private void OnSave(object sender, EventArgs e)
        {
            saveToolStripButton.Enabled = !OnSave();
            cancelChangesToolStripButton.Enabled = saveToolStripButton.Enabled;
        }
        private void OnClose(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This switches to editable without touching data, so Save stays disabled until the first
        /// edit.
        /// </summary>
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

        /// <summary>
        /// The prompt appears only when the form is editable and Save is enabled. Yes keeps the
        /// form open if saving fails. No resets the buffers, so a question passed in by the caller
        /// is left unchanged. Cancel aborts the close.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (_ReadOnly == false && saveToolStripButton.Enabled)
            {
                switch (MessageBox.Show(this, "Chagnes are not saved, save now?", this.Text, MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    case DialogResult.Yes:
                        e.Cancel = !OnSave();
                        break;
                    case DialogResult.No:
                        IQuestion question = questionBindingSource.DataSource as IQuestion;
                        if (question != null)
                        {
                            OnCancelChanges(this, e);
                        }
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reset discards the buffered edits, and ResetBindings makes the controls re-read the
        /// question.
        /// </summary>
        private void OnCancelChanges(object sender, EventArgs e)
        {
            IQuestion question = questionBindingSource.DataSource as IQuestion;
            if (question != null)
            {
                question.Reset();
                questionBindingSource.ResetBindings(false);
                // Set after ResetBindings, which raises CurrentItemChanged. OnDataChanged would
                // otherwise turn both buttons back on.
                saveToolStripButton.Enabled = false;
                cancelChangesToolStripButton.Enabled = false;
            }
        }

        /// <summary>
        /// Parent and project ids are copied only when set, so saving an existing question keeps
        /// its own values. A missing question or a false result from Save both show the error.
        /// ResetBindings runs either way so the controls and the Tag-bound Id re-read the question.
        /// </summary>
        private Boolean OnSave()
        {
            Boolean result = false;
            IQuestion question = questionBindingSource.DataSource as IQuestion;
            
            if (question != null)
            {
                if (_ParentId.HasValue)
                {
                    question.ParentId = _ParentId;
                }
                if (_ProjectId.HasValue)
                {
                    question.ProjectId = _ProjectId;
                }
                result = Program.DataCenter.QuestionManager.Save(question);
            }
            if (!result)
            {
                MessageBox.Show(this, "Saving Failed!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            questionBindingSource.ResetBindings(false);
            return result;

        }
        /// <summary>
        /// Set only by NewByParentId and NewByProjectId before the dialog is shown.
        /// </summary>
        private System.Nullable<Int32> _ParentId;
        private System.Nullable<Int32> _ProjectId;

        /// <summary>
        /// Opens an editable dialog over a fresh question tied to the project. It returns that
        /// question only if it has an Id when the dialog closes, and otherwise returns null. The
        /// form is disposed before returning.
        /// </summary>
        public static IQuestion NewByProjectId(System.Nullable<Int32> projectId)
        {
            IQuestion question = null;
            QuestionForm form = new QuestionForm();
            form._ProjectId = projectId;
            form._ReadOnly = false;
            form.questionBindingSource.DataSource = Program.DataCenter.QuestionManager.New();
            form.ShowDialog();
            if (form.Question != null)
            {
                if (form.Question.Id.HasValue)
                {
                    question = form.Question;
                }
            }
            form.Dispose();
            return question;
        }

        /// <summary>
        /// Same flow as NewByProjectId, except the new question is tied to a parent question
        /// through _ParentId.
        /// </summary>
        public static IQuestion NewByParentId(System.Nullable<Int32> parentId)
        {
            IQuestion question = null;
            QuestionForm form = new QuestionForm();
            form._ParentId = parentId;
            form._ReadOnly = false;
            form.questionBindingSource.DataSource = Program.DataCenter.QuestionManager.New();
            form.ShowDialog();
            if (form.Question != null)
            {
                if (form.Question.Id.HasValue)
                {
                    question = form.Question;
                }
            }
            form.Dispose();
            return question;
        }

        /// <summary>
        /// Opens the question read-only. The Modify button can still switch the dialog to editing.
        /// </summary>
        public static void View(IQuestion question)
        {
            QuestionForm form = new QuestionForm();
            form.ReadOnly = true;
            form.questionBindingSource.DataSource = question;
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Edits write straight into the caller's question object. Its buffers are reset only when
        /// the user picks No at the close prompt or clicks Reload.
        /// </summary>
        public static void Modify(IQuestion question)
        {
            QuestionForm form = new QuestionForm();
            form.ReadOnly = false;
            form.questionBindingSource.DataSource = question;
            form.ShowDialog();
            form.Dispose();
        }
    }
}
