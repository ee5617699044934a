namespace ValviTo
{
    partial class ProjectUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.projectGridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.projectGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.executorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.createDateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectToolStrip = new System.Windows.Forms.ToolStrip();
            this.newProjectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.viewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.modifyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.projectsToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.splitterControl = new DevExpress.XtraEditors.SplitterControl();
            this.questionsUserControl = new ValviTo.QuestionsUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.projectGridControl)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            this.projectToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // projectGridControl
            // 
            this.projectGridControl.ContextMenuStrip = this.contextMenuStrip;
            this.projectGridControl.DataSource = this.projectBindingSource;
            this.projectGridControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.projectGridControl.Location = new System.Drawing.Point(0, 25);
            this.projectGridControl.MainView = this.projectGridView;
            this.projectGridControl.Name = "projectGridControl";
            this.projectGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.userRepositoryItemLookUpEdit});
            this.projectGridControl.Size = new System.Drawing.Size(420, 401);
            this.projectGridControl.TabIndex = 1;
            this.projectGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.projectGridView});
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewMenuItem,
            this.modifyMenuItem,
            this.deleteMenuItem,
            this.toolStripSeparator1,
            this.refreshMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(142, 98);
            // 
            // viewMenuItem
            // 
            this.viewMenuItem.Enabled = false;
            this.viewMenuItem.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold);
            this.viewMenuItem.Image = global::ValviTo.Properties.Resources.ViewProject_16;
            this.viewMenuItem.Name = "viewMenuItem";
            this.viewMenuItem.Size = new System.Drawing.Size(141, 22);
            this.viewMenuItem.Text = "&View";
            this.viewMenuItem.Click += new System.EventHandler(this.OnView);
            // 
            // modifyMenuItem
            // 
            this.modifyMenuItem.Enabled = false;
            this.modifyMenuItem.Image = global::ValviTo.Properties.Resources.ModifyProject_16;
            this.modifyMenuItem.Name = "modifyMenuItem";
            this.modifyMenuItem.Size = new System.Drawing.Size(141, 22);
            this.modifyMenuItem.Text = "&Modify";
            this.modifyMenuItem.Click += new System.EventHandler(this.OnModify);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Enabled = false;
            this.deleteMenuItem.Image = global::ValviTo.Properties.Resources.DeleteProject_16;
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.ShortcutKeyDisplayString = "Del";
            this.deleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteMenuItem.Size = new System.Drawing.Size(141, 22);
            this.deleteMenuItem.Text = "&Delete";
            this.deleteMenuItem.Click += new System.EventHandler(this.OnDelete);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(138, 6);
            // 
            // refreshMenuItem
            // 
            this.refreshMenuItem.Image = global::ValviTo.Properties.Resources.RefreshProject_16;
            this.refreshMenuItem.Name = "refreshMenuItem";
            this.refreshMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshMenuItem.Size = new System.Drawing.Size(141, 22);
            this.refreshMenuItem.Text = "&Refresh";
            this.refreshMenuItem.Click += new System.EventHandler(this.OnRefreshData);
            // 
            // projectBindingSource
            // 
            this.projectBindingSource.DataSource = typeof(ValviTo.Interface.IProject);
            // 
            // projectGridView
            // 
            this.projectGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameGridColumn,
            this.executorGridColumn,
            this.createDateGridColumn});
            this.projectGridView.GridControl = this.projectGridControl;
            this.projectGridView.Name = "projectGridView";
            this.projectGridView.OptionsBehavior.Editable = false;
            this.projectGridView.OptionsView.ColumnAutoWidth = false;
            this.projectGridView.OptionsView.ShowGroupPanel = false;
            this.projectGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            this.projectGridView.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            // 
            // nameGridColumn
            // 
            this.nameGridColumn.Caption = "Name";
            this.nameGridColumn.FieldName = "Name";
            this.nameGridColumn.Name = "nameGridColumn";
            this.nameGridColumn.Visible = true;
            this.nameGridColumn.VisibleIndex = 0;
            this.nameGridColumn.Width = 200;
            // 
            // executorGridColumn
            // 
            this.executorGridColumn.Caption = "Executor";
            this.executorGridColumn.ColumnEdit = this.userRepositoryItemLookUpEdit;
            this.executorGridColumn.FieldName = "ExecutorId";
            this.executorGridColumn.Name = "executorGridColumn";
            this.executorGridColumn.Visible = true;
            this.executorGridColumn.VisibleIndex = 1;
            this.executorGridColumn.Width = 90;
            // 
            // userRepositoryItemLookUpEdit
            // 
            this.userRepositoryItemLookUpEdit.AutoHeight = false;
            this.userRepositoryItemLookUpEdit.DataSource = this.userBindingSource;
            this.userRepositoryItemLookUpEdit.DisplayMember = "Name";
            this.userRepositoryItemLookUpEdit.Name = "userRepositoryItemLookUpEdit";
            this.userRepositoryItemLookUpEdit.ValueMember = "Id";
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(ValviTo.Interface.IUser);
            // 
            // createDateGridColumn
            // 
            this.createDateGridColumn.Caption = "Create Time";
            this.createDateGridColumn.FieldName = "CreateDate";
            this.createDateGridColumn.Name = "createDateGridColumn";
            this.createDateGridColumn.Visible = true;
            this.createDateGridColumn.VisibleIndex = 2;
            this.createDateGridColumn.Width = 120;
            // 
            // projectToolStrip
            // 
            this.projectToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.projectToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripButton,
            this.toolStripSeparator2,
            this.viewToolStripButton,
            this.modifyToolStripButton,
            this.deleteToolStripButton,
            this.toolStripSeparator3,
            this.refreshToolStripButton,
            this.projectsToolStripLabel});
            this.projectToolStrip.Location = new System.Drawing.Point(0, 0);
            this.projectToolStrip.Name = "projectToolStrip";
            this.projectToolStrip.Size = new System.Drawing.Size(1008, 25);
            this.projectToolStrip.TabIndex = 0;
            // 
            // newProjectToolStripButton
            // 
            this.newProjectToolStripButton.Image = global::ValviTo.Properties.Resources.NewProject_16;
            this.newProjectToolStripButton.Name = "newProjectToolStripButton";
            this.newProjectToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.newProjectToolStripButton.Size = new System.Drawing.Size(97, 22);
            this.newProjectToolStripButton.Text = "&New Project";
            this.newProjectToolStripButton.Click += new System.EventHandler(this.OnNew);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // viewToolStripButton
            // 
            this.viewToolStripButton.Enabled = false;
            this.viewToolStripButton.Image = global::ValviTo.Properties.Resources.ViewProject_16;
            this.viewToolStripButton.Name = "viewToolStripButton";
            this.viewToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.viewToolStripButton.Size = new System.Drawing.Size(55, 22);
            this.viewToolStripButton.Text = "&View";
            this.viewToolStripButton.Click += new System.EventHandler(this.OnView);
            // 
            // modifyToolStripButton
            // 
            this.modifyToolStripButton.Enabled = false;
            this.modifyToolStripButton.Image = global::ValviTo.Properties.Resources.ModifyProject_16;
            this.modifyToolStripButton.Name = "modifyToolStripButton";
            this.modifyToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.modifyToolStripButton.Size = new System.Drawing.Size(69, 22);
            this.modifyToolStripButton.Text = "&Modify";
            this.modifyToolStripButton.Click += new System.EventHandler(this.OnModify);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.Enabled = false;
            this.deleteToolStripButton.Image = global::ValviTo.Properties.Resources.DeleteProject_16;
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.deleteToolStripButton.Size = new System.Drawing.Size(65, 22);
            this.deleteToolStripButton.Text = "&Delete";
            this.deleteToolStripButton.Click += new System.EventHandler(this.OnDelete);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // refreshToolStripButton
            // 
            this.refreshToolStripButton.Image = global::ValviTo.Properties.Resources.RefreshProject_16;
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.refreshToolStripButton.Size = new System.Drawing.Size(72, 22);
            this.refreshToolStripButton.Text = "&Refresh";
            this.refreshToolStripButton.Click += new System.EventHandler(this.OnRefreshData);
            // 
            // projectsToolStripLabel
            // 
            this.projectsToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.projectsToolStripLabel.Image = global::ValviTo.Properties.Resources.Project;
            this.projectsToolStripLabel.Name = "projectsToolStripLabel";
            this.projectsToolStripLabel.Size = new System.Drawing.Size(69, 22);
            this.projectsToolStripLabel.Text = "Projects";
            // 
            // splitterControl
            // 
            this.splitterControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitterControl.Location = new System.Drawing.Point(420, 25);
            this.splitterControl.Name = "splitterControl";
            this.splitterControl.Size = new System.Drawing.Size(6, 401);
            this.splitterControl.TabIndex = 2;
            this.splitterControl.TabStop = false;
            // 
            // questionsUserControl
            // 
            this.questionsUserControl.Caption = "Questions";
            this.questionsUserControl.DataBindings.Add(new System.Windows.Forms.Binding("ProjectId", this.projectBindingSource, "Id", true));
            this.questionsUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.questionsUserControl.Location = new System.Drawing.Point(426, 25);
            this.questionsUserControl.Name = "questionsUserControl";
            this.questionsUserControl.ParentId = null;
            this.questionsUserControl.ProjectId = null;
            this.questionsUserControl.Size = new System.Drawing.Size(582, 401);
            this.questionsUserControl.SplitMode = false;
            this.questionsUserControl.TabIndex = 3;
            // 
            // ProjectUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.questionsUserControl);
            this.Controls.Add(this.splitterControl);
            this.Controls.Add(this.projectGridControl);
            this.Controls.Add(this.projectToolStrip);
            this.Name = "ProjectUserControl";
            this.Size = new System.Drawing.Size(1008, 426);
            ((System.ComponentModel.ISupportInitialize)(this.projectGridControl)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            this.projectToolStrip.ResumeLayout(false);
            this.projectToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl projectGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView projectGridView;
        private DevExpress.XtraGrid.Columns.GridColumn nameGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn executorGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn createDateGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit userRepositoryItemLookUpEdit;
        private System.Windows.Forms.BindingSource projectBindingSource;
        private System.Windows.Forms.BindingSource userBindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem viewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private System.Windows.Forms.ToolStrip projectToolStrip;
        private System.Windows.Forms.ToolStripButton newProjectToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton viewToolStripButton;
        private System.Windows.Forms.ToolStripButton modifyToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private System.Windows.Forms.ToolStripLabel projectsToolStripLabel;
        private DevExpress.XtraEditors.SplitterControl splitterControl;
        private QuestionsUserControl questionsUserControl;
    }
}
