namespace ValviTo
{
    partial class TaskForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskForm));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.cancelChangesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.editToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.closeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.viewQuestionToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewSolutionToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.executorComboBox = new System.Windows.Forms.ComboBox();
            this.taskBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.serialTextBox = new System.Windows.Forms.TextBox();
            this.serialLabel = new System.Windows.Forms.Label();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.executorLabel = new System.Windows.Forms.Label();
            this.creatorLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.createDateTextBox = new System.Windows.Forms.TextBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.progressNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.startDateLabel = new System.Windows.Forms.Label();
            this.planningDateLabel = new System.Windows.Forms.Label();
            this.deadLineLabel = new System.Windows.Forms.Label();
            this.finishDateLabel = new System.Windows.Forms.Label();
            this.logGroupBox = new System.Windows.Forms.GroupBox();
            this.logRichTextBox = new System.Windows.Forms.RichTextBox();
            this.levelLabel = new System.Windows.Forms.Label();
            this.levelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.creatorComboBox = new System.Windows.Forms.ComboBox();
            this.descriptionGroupBox = new System.Windows.Forms.GroupBox();
            this.descriptionRichTextBox = new System.Windows.Forms.RichTextBox();
            this.importanceLabel = new System.Windows.Forms.Label();
            this.importanceComboBox = new System.Windows.Forms.ComboBox();
            this.importanceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.planningDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.deadLineDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.finishDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressNumericUpDown)).BeginInit();
            this.logGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelNumericUpDown)).BeginInit();
            this.descriptionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.importanceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planningDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planningDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadLineDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadLineDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishDateEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton,
            this.cancelChangesToolStripButton,
            this.editToolStripButton,
            this.closeToolStripButton,
            this.toolStripSeparator1,
            this.viewQuestionToolStripButton,
            this.viewSolutionToolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(622, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Image = global::ValviTo.Properties.Resources.SaveTask_16;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(55, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.OnSave);
            // 
            // cancelChangesToolStripButton
            // 
            this.cancelChangesToolStripButton.Image = global::ValviTo.Properties.Resources.RefreshTask_16;
            this.cancelChangesToolStripButton.Name = "cancelChangesToolStripButton";
            this.cancelChangesToolStripButton.Size = new System.Drawing.Size(69, 22);
            this.cancelChangesToolStripButton.Text = "&Reload";
            this.cancelChangesToolStripButton.Click += new System.EventHandler(this.OnCancelChanges);
            // 
            // editToolStripButton
            // 
            this.editToolStripButton.Image = global::ValviTo.Properties.Resources.ModifyTask_16;
            this.editToolStripButton.Name = "editToolStripButton";
            this.editToolStripButton.Size = new System.Drawing.Size(69, 22);
            this.editToolStripButton.Text = "&Modify";
            this.editToolStripButton.Click += new System.EventHandler(this.OnEdit);
            // 
            // closeToolStripButton
            // 
            this.closeToolStripButton.Image = global::ValviTo.Properties.Resources.Close_16;
            this.closeToolStripButton.Name = "closeToolStripButton";
            this.closeToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.closeToolStripButton.Text = "&Close";
            this.closeToolStripButton.Click += new System.EventHandler(this.OnClose);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // viewQuestionToolStripButton
            // 
            this.viewQuestionToolStripButton.Image = global::ValviTo.Properties.Resources.ViewQuestioin_16;
            this.viewQuestionToolStripButton.Name = "viewQuestionToolStripButton";
            this.viewQuestionToolStripButton.Size = new System.Drawing.Size(80, 22);
            this.viewQuestionToolStripButton.Text = "&Question";
            this.viewQuestionToolStripButton.Click += new System.EventHandler(this.OnViewQuestion);
            // 
            // viewSolutionToolStripButton
            // 
            this.viewSolutionToolStripButton.Image = global::ValviTo.Properties.Resources.ViewSolution_16;
            this.viewSolutionToolStripButton.Name = "viewSolutionToolStripButton";
            this.viewSolutionToolStripButton.Size = new System.Drawing.Size(75, 22);
            this.viewSolutionToolStripButton.Text = "S&olution";
            this.viewSolutionToolStripButton.Click += new System.EventHandler(this.OnViewSolution);
            // 
            // executorComboBox
            // 
            this.executorComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.taskBindingSource, "ExecutorId_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.executorComboBox.DataSource = this.userBindingSource;
            this.executorComboBox.DisplayMember = "Name";
            this.executorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.executorComboBox.FormattingEnabled = true;
            this.executorComboBox.Location = new System.Drawing.Point(319, 84);
            this.executorComboBox.Name = "executorComboBox";
            this.executorComboBox.Size = new System.Drawing.Size(97, 20);
            this.executorComboBox.TabIndex = 14;
            this.executorComboBox.ValueMember = "Id";
            // 
            // taskBindingSource
            // 
            this.taskBindingSource.DataSource = typeof(ValviTo.Interface.ITask);
            this.taskBindingSource.CurrentItemChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(ValviTo.Interface.IUser);
            // 
            // serialTextBox
            // 
            this.serialTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taskBindingSource, "Serial_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.serialTextBox.Location = new System.Drawing.Point(497, 28);
            this.serialTextBox.Name = "serialTextBox";
            this.serialTextBox.Size = new System.Drawing.Size(113, 21);
            this.serialTextBox.TabIndex = 4;
            // 
            // serialLabel
            // 
            this.serialLabel.AutoSize = true;
            this.serialLabel.Location = new System.Drawing.Point(420, 31);
            this.serialLabel.Name = "serialLabel";
            this.serialLabel.Size = new System.Drawing.Size(41, 12);
            this.serialLabel.TabIndex = 3;
            this.serialLabel.Text = "Serial";
            // 
            // createDateLabel
            // 
            this.createDateLabel.AutoSize = true;
            this.createDateLabel.Location = new System.Drawing.Point(420, 89);
            this.createDateLabel.Name = "createDateLabel";
            this.createDateLabel.Size = new System.Drawing.Size(71, 12);
            this.createDateLabel.TabIndex = 15;
            this.createDateLabel.Text = "Create Time";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(426, 117);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(53, 12);
            this.statusLabel.TabIndex = 21;
            this.statusLabel.Text = "Progress";
            // 
            // executorLabel
            // 
            this.executorLabel.AutoSize = true;
            this.executorLabel.Location = new System.Drawing.Point(248, 87);
            this.executorLabel.Name = "executorLabel";
            this.executorLabel.Size = new System.Drawing.Size(53, 12);
            this.executorLabel.TabIndex = 13;
            this.executorLabel.Text = "Executor";
            // 
            // creatorLabel
            // 
            this.creatorLabel.AutoSize = true;
            this.creatorLabel.Location = new System.Drawing.Point(420, 60);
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
            this.createDateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taskBindingSource, "CreateDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.createDateTextBox.Enabled = false;
            this.createDateTextBox.Location = new System.Drawing.Point(497, 83);
            this.createDateTextBox.Name = "createDateTextBox";
            this.createDateTextBox.Size = new System.Drawing.Size(113, 21);
            this.createDateTextBox.TabIndex = 16;
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taskBindingSource, "Name_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nameTextBox.Location = new System.Drawing.Point(102, 28);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(314, 21);
            this.nameTextBox.TabIndex = 2;
            // 
            // progressNumericUpDown
            // 
            this.progressNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.taskBindingSource, "Progress_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.progressNumericUpDown.Location = new System.Drawing.Point(497, 112);
            this.progressNumericUpDown.Name = "progressNumericUpDown";
            this.progressNumericUpDown.Size = new System.Drawing.Size(113, 21);
            this.progressNumericUpDown.TabIndex = 22;
            this.progressNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // startDateLabel
            // 
            this.startDateLabel.AutoSize = true;
            this.startDateLabel.Location = new System.Drawing.Point(12, 58);
            this.startDateLabel.Name = "startDateLabel";
            this.startDateLabel.Size = new System.Drawing.Size(65, 12);
            this.startDateLabel.TabIndex = 5;
            this.startDateLabel.Text = "Start Time";
            // 
            // planningDateLabel
            // 
            this.planningDateLabel.AutoSize = true;
            this.planningDateLabel.Location = new System.Drawing.Point(12, 84);
            this.planningDateLabel.Name = "planningDateLabel";
            this.planningDateLabel.Size = new System.Drawing.Size(83, 12);
            this.planningDateLabel.TabIndex = 11;
            this.planningDateLabel.Text = "Planning Time";
            // 
            // deadLineLabel
            // 
            this.deadLineLabel.AutoSize = true;
            this.deadLineLabel.Location = new System.Drawing.Point(12, 111);
            this.deadLineLabel.Name = "deadLineLabel";
            this.deadLineLabel.Size = new System.Drawing.Size(59, 12);
            this.deadLineLabel.TabIndex = 17;
            this.deadLineLabel.Text = "Dead Line";
            // 
            // finishDateLabel
            // 
            this.finishDateLabel.AutoSize = true;
            this.finishDateLabel.Location = new System.Drawing.Point(12, 141);
            this.finishDateLabel.Name = "finishDateLabel";
            this.finishDateLabel.Size = new System.Drawing.Size(71, 12);
            this.finishDateLabel.TabIndex = 23;
            this.finishDateLabel.Text = "Finish Time";
            // 
            // logGroupBox
            // 
            this.logGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logGroupBox.Controls.Add(this.logRichTextBox);
            this.logGroupBox.Location = new System.Drawing.Point(12, 317);
            this.logGroupBox.Name = "logGroupBox";
            this.logGroupBox.Size = new System.Drawing.Size(598, 235);
            this.logGroupBox.TabIndex = 26;
            this.logGroupBox.TabStop = false;
            this.logGroupBox.Text = "Log";
            // 
            // logRichTextBox
            // 
            this.logRichTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taskBindingSource, "Log_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.logRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logRichTextBox.Location = new System.Drawing.Point(3, 17);
            this.logRichTextBox.Name = "logRichTextBox";
            this.logRichTextBox.Size = new System.Drawing.Size(592, 215);
            this.logRichTextBox.TabIndex = 0;
            this.logRichTextBox.Text = "";
            // 
            // levelLabel
            // 
            this.levelLabel.AutoSize = true;
            this.levelLabel.Location = new System.Drawing.Point(248, 112);
            this.levelLabel.Name = "levelLabel";
            this.levelLabel.Size = new System.Drawing.Size(35, 12);
            this.levelLabel.TabIndex = 19;
            this.levelLabel.Text = "Level";
            // 
            // levelNumericUpDown
            // 
            this.levelNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.taskBindingSource, "Level_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.levelNumericUpDown.Location = new System.Drawing.Point(319, 110);
            this.levelNumericUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.levelNumericUpDown.Name = "levelNumericUpDown";
            this.levelNumericUpDown.Size = new System.Drawing.Size(97, 21);
            this.levelNumericUpDown.TabIndex = 20;
            this.levelNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // creatorComboBox
            // 
            this.creatorComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.taskBindingSource, "CreatorId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.creatorComboBox.DataSource = this.userBindingSource;
            this.creatorComboBox.DisplayMember = "Name";
            this.creatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.creatorComboBox.Enabled = false;
            this.creatorComboBox.FormattingEnabled = true;
            this.creatorComboBox.Location = new System.Drawing.Point(497, 57);
            this.creatorComboBox.Name = "creatorComboBox";
            this.creatorComboBox.Size = new System.Drawing.Size(113, 20);
            this.creatorComboBox.TabIndex = 10;
            this.creatorComboBox.ValueMember = "Id";
            // 
            // descriptionGroupBox
            // 
            this.descriptionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionGroupBox.Controls.Add(this.descriptionRichTextBox);
            this.descriptionGroupBox.Location = new System.Drawing.Point(12, 163);
            this.descriptionGroupBox.Name = "descriptionGroupBox";
            this.descriptionGroupBox.Size = new System.Drawing.Size(598, 148);
            this.descriptionGroupBox.TabIndex = 25;
            this.descriptionGroupBox.TabStop = false;
            this.descriptionGroupBox.Text = "Description";
            // 
            // descriptionRichTextBox
            // 
            this.descriptionRichTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taskBindingSource, "Description_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.descriptionRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionRichTextBox.Location = new System.Drawing.Point(3, 17);
            this.descriptionRichTextBox.Name = "descriptionRichTextBox";
            this.descriptionRichTextBox.Size = new System.Drawing.Size(592, 128);
            this.descriptionRichTextBox.TabIndex = 0;
            this.descriptionRichTextBox.Text = "";
            // 
            // importanceLabel
            // 
            this.importanceLabel.AutoSize = true;
            this.importanceLabel.Location = new System.Drawing.Point(248, 60);
            this.importanceLabel.Name = "importanceLabel";
            this.importanceLabel.Size = new System.Drawing.Size(65, 12);
            this.importanceLabel.TabIndex = 7;
            this.importanceLabel.Text = "Importance";
            // 
            // importanceComboBox
            // 
            this.importanceComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.taskBindingSource, "ImportanceId_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.importanceComboBox.DataSource = this.importanceBindingSource;
            this.importanceComboBox.DisplayMember = "Name";
            this.importanceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.importanceComboBox.FormattingEnabled = true;
            this.importanceComboBox.Location = new System.Drawing.Point(319, 57);
            this.importanceComboBox.Name = "importanceComboBox";
            this.importanceComboBox.Size = new System.Drawing.Size(97, 20);
            this.importanceComboBox.TabIndex = 8;
            this.importanceComboBox.ValueMember = "Id";
            // 
            // importanceBindingSource
            // 
            this.importanceBindingSource.DataSource = typeof(ValviTo.Interface.IImportance);
            // 
            // startDateEdit
            // 
            this.startDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.taskBindingSource, "StartDate_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.startDateEdit.EditValue = null;
            this.startDateEdit.Location = new System.Drawing.Point(102, 55);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateEdit.Size = new System.Drawing.Size(140, 21);
            this.startDateEdit.TabIndex = 6;
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Black";
            // 
            // planningDateEdit
            // 
            this.planningDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.taskBindingSource, "PlanningDate_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.planningDateEdit.EditValue = null;
            this.planningDateEdit.Location = new System.Drawing.Point(102, 82);
            this.planningDateEdit.Name = "planningDateEdit";
            this.planningDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.planningDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.planningDateEdit.Size = new System.Drawing.Size(140, 21);
            this.planningDateEdit.TabIndex = 12;
            // 
            // deadLineDateEdit
            // 
            this.deadLineDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.taskBindingSource, "DeadLine_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deadLineDateEdit.EditValue = null;
            this.deadLineDateEdit.Location = new System.Drawing.Point(102, 109);
            this.deadLineDateEdit.Name = "deadLineDateEdit";
            this.deadLineDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deadLineDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deadLineDateEdit.Size = new System.Drawing.Size(140, 21);
            this.deadLineDateEdit.TabIndex = 18;
            // 
            // finishDateEdit
            // 
            this.finishDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.taskBindingSource, "FinishDate_Buffer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.finishDateEdit.EditValue = null;
            this.finishDateEdit.Location = new System.Drawing.Point(102, 136);
            this.finishDateEdit.Name = "finishDateEdit";
            this.finishDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.finishDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.finishDateEdit.Size = new System.Drawing.Size(140, 21);
            this.finishDateEdit.TabIndex = 24;
            // 
            // TaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 564);
            this.Controls.Add(this.finishDateEdit);
            this.Controls.Add(this.planningDateEdit);
            this.Controls.Add(this.deadLineDateEdit);
            this.Controls.Add(this.startDateEdit);
            this.Controls.Add(this.descriptionGroupBox);
            this.Controls.Add(this.creatorComboBox);
            this.Controls.Add(this.logGroupBox);
            this.Controls.Add(this.levelNumericUpDown);
            this.Controls.Add(this.progressNumericUpDown);
            this.Controls.Add(this.importanceComboBox);
            this.Controls.Add(this.executorComboBox);
            this.Controls.Add(this.serialTextBox);
            this.Controls.Add(this.serialLabel);
            this.Controls.Add(this.finishDateLabel);
            this.Controls.Add(this.deadLineLabel);
            this.Controls.Add(this.planningDateLabel);
            this.Controls.Add(this.startDateLabel);
            this.Controls.Add(this.levelLabel);
            this.Controls.Add(this.createDateLabel);
            this.Controls.Add(this.importanceLabel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.executorLabel);
            this.Controls.Add(this.creatorLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.createDateTextBox);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.toolStrip);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.taskBindingSource, "Id", true));
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taskBindingSource, "Name_Buffer", true));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(638, 600);
            this.Name = "TaskForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Task";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressNumericUpDown)).EndInit();
            this.logGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.levelNumericUpDown)).EndInit();
            this.descriptionGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.importanceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planningDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planningDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadLineDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadLineDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishDateEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ComboBox executorComboBox;
        private System.Windows.Forms.TextBox serialTextBox;
        private System.Windows.Forms.Label serialLabel;
        private System.Windows.Forms.Label createDateLabel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label executorLabel;
        private System.Windows.Forms.Label creatorLabel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox createDateTextBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.NumericUpDown progressNumericUpDown;
        private System.Windows.Forms.Label startDateLabel;
        private System.Windows.Forms.Label planningDateLabel;
        private System.Windows.Forms.Label deadLineLabel;
        private System.Windows.Forms.Label finishDateLabel;
        private System.Windows.Forms.GroupBox logGroupBox;
        private System.Windows.Forms.Label levelLabel;
        private System.Windows.Forms.NumericUpDown levelNumericUpDown;
        private System.Windows.Forms.RichTextBox logRichTextBox;
        private System.Windows.Forms.ToolStripButton closeToolStripButton;
        private System.Windows.Forms.BindingSource taskBindingSource;
        private System.Windows.Forms.ComboBox creatorComboBox;
        private System.Windows.Forms.BindingSource userBindingSource;
        private System.Windows.Forms.GroupBox descriptionGroupBox;
        private System.Windows.Forms.RichTextBox descriptionRichTextBox;
        private System.Windows.Forms.Label importanceLabel;
        private System.Windows.Forms.ComboBox importanceComboBox;
        private System.Windows.Forms.BindingSource importanceBindingSource;
        private System.Windows.Forms.ToolStripButton cancelChangesToolStripButton;
        private System.Windows.Forms.ToolStripButton viewQuestionToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton viewSolutionToolStripButton;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraEditors.DateEdit planningDateEdit;
        private DevExpress.XtraEditors.DateEdit deadLineDateEdit;
        private System.Windows.Forms.ToolStripButton editToolStripButton;
        private DevExpress.XtraEditors.DateEdit finishDateEdit;
    }
}
