namespace ValviTo
{
    partial class ProjectForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton cancelChangesToolStripButton;
        private System.Windows.Forms.ToolStripButton modifyToolStripButton;
        private System.Windows.Forms.ToolStripButton closeToolStripButton;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label executorLabel;
        private System.Windows.Forms.ComboBox executorComboBox;
        private System.Windows.Forms.ComboBox creatorComboBox;
        private System.Windows.Forms.Label creatorLabel;
        private System.Windows.Forms.Label createDateLabel;
        private System.Windows.Forms.TextBox createDateTextBox;
        private System.Windows.Forms.BindingSource projectBindingSource;
        private System.Windows.Forms.BindingSource userBindingSource;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectForm));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.cancelChangesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.modifyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.closeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.projectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.executorLabel = new System.Windows.Forms.Label();
            this.executorComboBox = new System.Windows.Forms.ComboBox();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.creatorComboBox = new System.Windows.Forms.ComboBox();
            this.creatorLabel = new System.Windows.Forms.Label();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.createDateTextBox = new System.Windows.Forms.TextBox();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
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
            this.toolStrip.Size = new System.Drawing.Size(518, 25);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "toolStrip1";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Image = global::ValviTo.Properties.Resources.SaveProject_16;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(55, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.OnSave);
            // 
            // cancelChangesToolStripButton
            // 
            this.cancelChangesToolStripButton.Image = global::ValviTo.Properties.Resources.RefreshProject_16;
            this.cancelChangesToolStripButton.Name = "cancelChangesToolStripButton";
            this.cancelChangesToolStripButton.Size = new System.Drawing.Size(69, 22);
            this.cancelChangesToolStripButton.Text = "&Reload";
            this.cancelChangesToolStripButton.Click += new System.EventHandler(this.OnCancelChanges);
            // 
            // modifyToolStripButton
            // 
            this.modifyToolStripButton.Image = global::ValviTo.Properties.Resources.ModifyProject_16;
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
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(12, 31);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(29, 12);
            this.nameLabel.TabIndex = 1;
            this.nameLabel.Text = "Name";
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectBindingSource, "Name_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nameTextBox.Location = new System.Drawing.Point(71, 28);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(435, 21);
            this.nameTextBox.TabIndex = 2;
            // 
            // projectBindingSource
            // 
            this.projectBindingSource.DataSource = typeof(ValviTo.Interface.IProject);
            this.projectBindingSource.CurrentItemChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // executorLabel
            // 
            this.executorLabel.AutoSize = true;
            this.executorLabel.Location = new System.Drawing.Point(12, 58);
            this.executorLabel.Name = "executorLabel";
            this.executorLabel.Size = new System.Drawing.Size(53, 12);
            this.executorLabel.TabIndex = 3;
            this.executorLabel.Text = "Executor";
            // 
            // executorComboBox
            // 
            this.executorComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.projectBindingSource, "ExecutorId_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.executorComboBox.DataSource = this.userBindingSource;
            this.executorComboBox.DisplayMember = "Name";
            this.executorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.executorComboBox.FormattingEnabled = true;
            this.executorComboBox.Location = new System.Drawing.Point(71, 55);
            this.executorComboBox.Name = "executorComboBox";
            this.executorComboBox.Size = new System.Drawing.Size(90, 20);
            this.executorComboBox.TabIndex = 4;
            this.executorComboBox.ValueMember = "Id";
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(ValviTo.Interface.IUser);
            // 
            // creatorComboBox
            // 
            this.creatorComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.projectBindingSource, "CreatorId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.creatorComboBox.DataSource = this.userBindingSource;
            this.creatorComboBox.DisplayMember = "Name";
            this.creatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.creatorComboBox.Enabled = false;
            this.creatorComboBox.FormattingEnabled = true;
            this.creatorComboBox.Location = new System.Drawing.Point(220, 55);
            this.creatorComboBox.Name = "creatorComboBox";
            this.creatorComboBox.Size = new System.Drawing.Size(90, 20);
            this.creatorComboBox.TabIndex = 6;
            this.creatorComboBox.ValueMember = "Id";
            // 
            // creatorLabel
            // 
            this.creatorLabel.AutoSize = true;
            this.creatorLabel.Location = new System.Drawing.Point(167, 58);
            this.creatorLabel.Name = "creatorLabel";
            this.creatorLabel.Size = new System.Drawing.Size(47, 12);
            this.creatorLabel.TabIndex = 5;
            this.creatorLabel.Text = "Creator";
            // 
            // createDateLabel
            // 
            this.createDateLabel.AutoSize = true;
            this.createDateLabel.Location = new System.Drawing.Point(316, 58);
            this.createDateLabel.Name = "createDateLabel";
            this.createDateLabel.Size = new System.Drawing.Size(71, 12);
            this.createDateLabel.TabIndex = 7;
            this.createDateLabel.Text = "Create Time";
            // 
            // createDateTextBox
            // 
            this.createDateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectBindingSource, "CreateDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.createDateTextBox.Location = new System.Drawing.Point(393, 55);
            this.createDateTextBox.Name = "createDateTextBox";
            this.createDateTextBox.ReadOnly = true;
            this.createDateTextBox.Size = new System.Drawing.Size(113, 21);
            this.createDateTextBox.TabIndex = 8;
            // 
            // ProjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 92);
            this.Controls.Add(this.createDateLabel);
            this.Controls.Add(this.createDateTextBox);
            this.Controls.Add(this.creatorComboBox);
            this.Controls.Add(this.creatorLabel);
            this.Controls.Add(this.executorComboBox);
            this.Controls.Add(this.executorLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.toolStrip);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.projectBindingSource, "Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectBindingSource, "Name_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Project";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
    }
}
