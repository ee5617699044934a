namespace ValviTo {
    internal partial class SolutionForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolutionForm));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.cancelChangesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.modifyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.closeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.executorComboBox = new System.Windows.Forms.ComboBox();
            this.solutionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.serialTextBox = new System.Windows.Forms.TextBox();
            this.serialLabel = new System.Windows.Forms.Label();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.executorLabel = new System.Windows.Forms.Label();
            this.creatorLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.createDateTextBox = new System.Windows.Forms.TextBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.statusComboBox = new System.Windows.Forms.ComboBox();
            this.solutionStatusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.descriptionGroupBox = new System.Windows.Forms.GroupBox();
            this.descriptionRichTextBox = new System.Windows.Forms.RichTextBox();
            this.fileGroupBox = new System.Windows.Forms.GroupBox();
            this.filesUserControl = new ValviTo.FilesUserControl();
            this.taskGroupBox = new System.Windows.Forms.GroupBox();
            this.tasksUserControl = new ValviTo.TasksUserControl();
            this.creatorComboBox = new System.Windows.Forms.ComboBox();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.solutionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.solutionStatusBindingSource)).BeginInit();
            this.descriptionGroupBox.SuspendLayout();
            this.fileGroupBox.SuspendLayout();
            this.taskGroupBox.SuspendLayout();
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
            this.saveToolStripButton.Image = global::ValviTo.Properties.Resources.SaveSolution_16;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(55, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.OnSave);
            // 
            // cancelChangesToolStripButton
            // 
            this.cancelChangesToolStripButton.Image = global::ValviTo.Properties.Resources.RefreshSolution_16;
            this.cancelChangesToolStripButton.Name = "cancelChangesToolStripButton";
            this.cancelChangesToolStripButton.Size = new System.Drawing.Size(69, 22);
            this.cancelChangesToolStripButton.Text = "&Reload";
            this.cancelChangesToolStripButton.Click += new System.EventHandler(this.OnCancelChanges);
            // 
            // modifyToolStripButton
            // 
            this.modifyToolStripButton.Image = global::ValviTo.Properties.Resources.ModifySolution_16;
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
            // executorComboBox
            // 
            this.executorComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.solutionBindingSource, "ExecutorId_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.executorComboBox.DataSource = this.userBindingSource;
            this.executorComboBox.DisplayMember = "Name";
            this.executorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.executorComboBox.FormattingEnabled = true;
            this.executorComboBox.Location = new System.Drawing.Point(280, 55);
            this.executorComboBox.Name = "executorComboBox";
            this.executorComboBox.Size = new System.Drawing.Size(118, 20);
            this.executorComboBox.TabIndex = 8;
            this.executorComboBox.ValueMember = "Id";
            // 
            // solutionBindingSource
            // 
            this.solutionBindingSource.DataSource = typeof(ValviTo.Interface.ISolution);
            this.solutionBindingSource.CurrentItemChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(ValviTo.Interface.IUser);
            // 
            // serialTextBox
            // 
            this.serialTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.solutionBindingSource, "Serial_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.serialTextBox.Location = new System.Drawing.Point(659, 28);
            this.serialTextBox.Name = "serialTextBox";
            this.serialTextBox.Size = new System.Drawing.Size(113, 21);
            this.serialTextBox.TabIndex = 4;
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
            this.executorLabel.Location = new System.Drawing.Point(221, 58);
            this.executorLabel.Name = "executorLabel";
            this.executorLabel.Size = new System.Drawing.Size(53, 12);
            this.executorLabel.TabIndex = 7;
            this.executorLabel.Text = "Executor";
            // 
            // creatorLabel
            // 
            this.creatorLabel.AutoSize = true;
            this.creatorLabel.Location = new System.Drawing.Point(404, 58);
            this.creatorLabel.Name = "creatorLabel";
            this.creatorLabel.Size = new System.Drawing.Size(47, 12);
            this.creatorLabel.TabIndex = 9;
            this.creatorLabel.Text = "Creator";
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
            // createDateTextBox
            // 
            this.createDateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.solutionBindingSource, "CreateDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.createDateTextBox.Location = new System.Drawing.Point(659, 55);
            this.createDateTextBox.Name = "createDateTextBox";
            this.createDateTextBox.ReadOnly = true;
            this.createDateTextBox.Size = new System.Drawing.Size(113, 21);
            this.createDateTextBox.TabIndex = 12;
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.solutionBindingSource, "Name_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nameTextBox.Location = new System.Drawing.Point(59, 28);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(517, 21);
            this.nameTextBox.TabIndex = 2;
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
            this.statusComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.solutionBindingSource, "StatusId_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.statusComboBox.DataSource = this.solutionStatusBindingSource;
            this.statusComboBox.DisplayMember = "Name";
            this.statusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusComboBox.FormattingEnabled = true;
            this.statusComboBox.Location = new System.Drawing.Point(59, 55);
            this.statusComboBox.Name = "statusComboBox";
            this.statusComboBox.Size = new System.Drawing.Size(156, 20);
            this.statusComboBox.TabIndex = 6;
            this.statusComboBox.ValueMember = "Id";
            // 
            // solutionStatusBindingSource
            // 
            this.solutionStatusBindingSource.DataSource = typeof(ValviTo.Interface.ISolutionStatus);
            // 
            // descriptionGroupBox
            // 
            this.descriptionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.descriptionGroupBox.Controls.Add(this.descriptionRichTextBox);
            this.descriptionGroupBox.Location = new System.Drawing.Point(12, 82);
            this.descriptionGroupBox.Name = "descriptionGroupBox";
            this.descriptionGroupBox.Size = new System.Drawing.Size(270, 470);
            this.descriptionGroupBox.TabIndex = 13;
            this.descriptionGroupBox.TabStop = false;
            this.descriptionGroupBox.Text = "Description";
            // 
            // descriptionRichTextBox
            // 
            this.descriptionRichTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.solutionBindingSource, "Description_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.descriptionRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionRichTextBox.Location = new System.Drawing.Point(3, 17);
            this.descriptionRichTextBox.Name = "descriptionRichTextBox";
            this.descriptionRichTextBox.Size = new System.Drawing.Size(264, 450);
            this.descriptionRichTextBox.TabIndex = 0;
            this.descriptionRichTextBox.Text = "";
            // 
            // fileGroupBox
            // 
            this.fileGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileGroupBox.Controls.Add(this.filesUserControl);
            this.fileGroupBox.Location = new System.Drawing.Point(288, 82);
            this.fileGroupBox.Name = "fileGroupBox";
            this.fileGroupBox.Size = new System.Drawing.Size(484, 242);
            this.fileGroupBox.TabIndex = 14;
            this.fileGroupBox.TabStop = false;
            this.fileGroupBox.Text = "Files";
            // 
            // filesUserControl
            // 
            this.filesUserControl.DataBindings.Add(new System.Windows.Forms.Binding("SolutionId", this.solutionBindingSource, "Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.filesUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filesUserControl.Location = new System.Drawing.Point(3, 17);
            this.filesUserControl.Name = "filesUserControl";
            this.filesUserControl.Size = new System.Drawing.Size(478, 222);
            this.filesUserControl.SolutionId = null;
            this.filesUserControl.TabIndex = 0;
            // 
            // taskGroupBox
            // 
            this.taskGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.taskGroupBox.Controls.Add(this.tasksUserControl);
            this.taskGroupBox.Location = new System.Drawing.Point(288, 330);
            this.taskGroupBox.Name = "taskGroupBox";
            this.taskGroupBox.Size = new System.Drawing.Size(484, 222);
            this.taskGroupBox.TabIndex = 15;
            this.taskGroupBox.TabStop = false;
            this.taskGroupBox.Text = "Tasks";
            // 
            // tasksUserControl
            // 
            this.tasksUserControl.Caption = "任务";
            this.tasksUserControl.DataBindings.Add(new System.Windows.Forms.Binding("QuestionId", this.solutionBindingSource, "QuestionId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tasksUserControl.DataBindings.Add(new System.Windows.Forms.Binding("SolutionId", this.solutionBindingSource, "Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tasksUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tasksUserControl.Location = new System.Drawing.Point(3, 17);
            this.tasksUserControl.Name = "tasksUserControl";
            this.tasksUserControl.QuestionId = null;
            this.tasksUserControl.Size = new System.Drawing.Size(478, 202);
            this.tasksUserControl.SolutionId = null;
            this.tasksUserControl.SplitMode = true;
            this.tasksUserControl.TabIndex = 0;
            // 
            // creatorComboBox
            // 
            this.creatorComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.solutionBindingSource, "CreatorId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.creatorComboBox.DataSource = this.userBindingSource;
            this.creatorComboBox.DisplayMember = "Name";
            this.creatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.creatorComboBox.Enabled = false;
            this.creatorComboBox.FormattingEnabled = true;
            this.creatorComboBox.Location = new System.Drawing.Point(458, 56);
            this.creatorComboBox.Name = "creatorComboBox";
            this.creatorComboBox.Size = new System.Drawing.Size(118, 20);
            this.creatorComboBox.TabIndex = 8;
            this.creatorComboBox.ValueMember = "Id";
            // 
            // SolutionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.taskGroupBox);
            this.Controls.Add(this.fileGroupBox);
            this.Controls.Add(this.descriptionGroupBox);
            this.Controls.Add(this.statusComboBox);
            this.Controls.Add(this.creatorComboBox);
            this.Controls.Add(this.executorComboBox);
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
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.solutionBindingSource, "Name_Buffer", true));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "SolutionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Solution";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.solutionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.solutionStatusBindingSource)).EndInit();
            this.descriptionGroupBox.ResumeLayout(false);
            this.fileGroupBox.ResumeLayout(false);
            this.taskGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ComboBox executorComboBox;
        private System.Windows.Forms.TextBox serialTextBox;
        private System.Windows.Forms.Label serialLabel;
        private System.Windows.Forms.Label createDateLabel;
        private System.Windows.Forms.Label executorLabel;
        private System.Windows.Forms.Label creatorLabel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox createDateTextBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.ComboBox statusComboBox;
        private System.Windows.Forms.GroupBox descriptionGroupBox;
        private System.Windows.Forms.RichTextBox descriptionRichTextBox;
        private System.Windows.Forms.GroupBox fileGroupBox;
        private System.Windows.Forms.GroupBox taskGroupBox;
        private System.Windows.Forms.BindingSource solutionBindingSource;
        private System.Windows.Forms.BindingSource solutionStatusBindingSource;
        private System.Windows.Forms.ComboBox creatorComboBox;
        private System.Windows.Forms.BindingSource userBindingSource;
        private System.Windows.Forms.ToolStripButton cancelChangesToolStripButton;
        private System.Windows.Forms.ToolStripButton closeToolStripButton;
        private TasksUserControl tasksUserControl;
        private FilesUserControl filesUserControl;
        private System.Windows.Forms.ToolStripButton modifyToolStripButton;
    }
}
