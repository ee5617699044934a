namespace ValviTo
{
    partial class SolutionUserControl
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.solutionGridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solutionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.solutionGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.solutionSerialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.solutionNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.solutionExecutorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.solutionUserRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.solutionToolStrip = new System.Windows.Forms.ToolStrip();
            this.addSolutionToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.viewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.modifyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.solutionsToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.splitterControl = new DevExpress.XtraEditors.SplitterControl();
            this.tasksUserControl = new ValviTo.TasksUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.solutionGridControl)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.solutionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.solutionGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.solutionUserRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            this.solutionToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // solutionGridControl
            // 
            this.solutionGridControl.ContextMenuStrip = this.contextMenuStrip;
            this.solutionGridControl.DataSource = this.solutionBindingSource;
            this.solutionGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.solutionGridControl.EmbeddedNavigator.Name = "";
            this.solutionGridControl.Location = new System.Drawing.Point(0, 25);
            this.solutionGridControl.LookAndFeel.SkinName = "Black";
            this.solutionGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.solutionGridControl.MainView = this.solutionGridView;
            this.solutionGridControl.Name = "solutionGridControl";
            this.solutionGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.solutionUserRepositoryItemLookUpEdit});
            this.solutionGridControl.Size = new System.Drawing.Size(476, 181);
            this.solutionGridControl.TabIndex = 1;
            this.solutionGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.solutionGridView});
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
            this.viewMenuItem.Image = global::ValviTo.Properties.Resources.ViewSolution_16;
            this.viewMenuItem.Name = "viewMenuItem";
            this.viewMenuItem.Size = new System.Drawing.Size(141, 22);
            this.viewMenuItem.Text = "&View";
            this.viewMenuItem.Click += new System.EventHandler(this.OnView);
            // 
            // modifyMenuItem
            // 
            this.modifyMenuItem.Enabled = false;
            this.modifyMenuItem.Image = global::ValviTo.Properties.Resources.ModifySolution_16;
            this.modifyMenuItem.Name = "modifyMenuItem";
            this.modifyMenuItem.Size = new System.Drawing.Size(141, 22);
            this.modifyMenuItem.Text = "&Modify";
            this.modifyMenuItem.Click += new System.EventHandler(this.OnModify);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Enabled = false;
            this.deleteMenuItem.Image = global::ValviTo.Properties.Resources.DeleteSolution_16;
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
            this.refreshMenuItem.Image = global::ValviTo.Properties.Resources.RefreshSolution_16;
            this.refreshMenuItem.Name = "refreshMenuItem";
            this.refreshMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshMenuItem.Size = new System.Drawing.Size(141, 22);
            this.refreshMenuItem.Text = "&Refresh";
            this.refreshMenuItem.Click += new System.EventHandler(this.OnRefreshData);
            // 
            // solutionBindingSource
            // 
            this.solutionBindingSource.DataSource = typeof(ValviTo.Interface.ISolution);
            // 
            // solutionGridView
            // 
            this.solutionGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.solutionSerialGridColumn,
            this.solutionNameGridColumn,
            this.solutionExecutorGridColumn});
            this.solutionGridView.GridControl = this.solutionGridControl;
            this.solutionGridView.Name = "solutionGridView";
            this.solutionGridView.OptionsBehavior.Editable = false;
            this.solutionGridView.OptionsView.ColumnAutoWidth = false;
            this.solutionGridView.OptionsView.ShowGroupPanel = false;
            this.solutionGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            this.solutionGridView.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            // 
            // solutionSerialGridColumn
            // 
            this.solutionSerialGridColumn.Caption = "Serial";
            this.solutionSerialGridColumn.FieldName = "Serial";
            this.solutionSerialGridColumn.Name = "solutionSerialGridColumn";
            this.solutionSerialGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.solutionSerialGridColumn.Visible = true;
            this.solutionSerialGridColumn.VisibleIndex = 0;
            // 
            // solutionNameGridColumn
            // 
            this.solutionNameGridColumn.Caption = "Name";
            this.solutionNameGridColumn.FieldName = "Name";
            this.solutionNameGridColumn.Name = "solutionNameGridColumn";
            this.solutionNameGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.solutionNameGridColumn.Visible = true;
            this.solutionNameGridColumn.VisibleIndex = 1;
            this.solutionNameGridColumn.Width = 280;
            // 
            // solutionExecutorGridColumn
            // 
            this.solutionExecutorGridColumn.Caption = "Executor";
            this.solutionExecutorGridColumn.ColumnEdit = this.solutionUserRepositoryItemLookUpEdit;
            this.solutionExecutorGridColumn.FieldName = "ExecutorId";
            this.solutionExecutorGridColumn.Name = "solutionExecutorGridColumn";
            this.solutionExecutorGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.solutionExecutorGridColumn.Visible = true;
            this.solutionExecutorGridColumn.VisibleIndex = 2;
            // 
            // solutionUserRepositoryItemLookUpEdit
            // 
            this.solutionUserRepositoryItemLookUpEdit.AutoHeight = false;
            this.solutionUserRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.solutionUserRepositoryItemLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.solutionUserRepositoryItemLookUpEdit.DataSource = this.userBindingSource;
            this.solutionUserRepositoryItemLookUpEdit.DisplayMember = "Name";
            this.solutionUserRepositoryItemLookUpEdit.Name = "solutionUserRepositoryItemLookUpEdit";
            this.solutionUserRepositoryItemLookUpEdit.ValueMember = "Id";
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(ValviTo.Interface.IUser);
            // 
            // solutionToolStrip
            // 
            this.solutionToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.solutionToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addSolutionToolStripButton,
            this.toolStripSeparator3,
            this.viewToolStripButton,
            this.modifyToolStripButton,
            this.deleteToolStripButton,
            this.toolStripSeparator4,
            this.refreshToolStripButton,
            this.solutionsToolStripLabel});
            this.solutionToolStrip.Location = new System.Drawing.Point(0, 0);
            this.solutionToolStrip.Name = "solutionToolStrip";
            this.solutionToolStrip.Size = new System.Drawing.Size(476, 25);
            this.solutionToolStrip.TabIndex = 0;
            // 
            // addSolutionToolStripButton
            // 
            this.addSolutionToolStripButton.Image = global::ValviTo.Properties.Resources.NewSolution_16;
            this.addSolutionToolStripButton.Name = "addSolutionToolStripButton";
            this.addSolutionToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.addSolutionToolStripButton.Size = new System.Drawing.Size(105, 22);
            this.addSolutionToolStripButton.Text = "&New Solution";
            this.addSolutionToolStripButton.Click += new System.EventHandler(this.OnNew);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // viewToolStripButton
            // 
            this.viewToolStripButton.Enabled = false;
            this.viewToolStripButton.Image = global::ValviTo.Properties.Resources.ViewSolution_16;
            this.viewToolStripButton.Name = "viewToolStripButton";
            this.viewToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.viewToolStripButton.Size = new System.Drawing.Size(55, 22);
            this.viewToolStripButton.Text = "&View";
            this.viewToolStripButton.Click += new System.EventHandler(this.OnView);
            // 
            // modifyToolStripButton
            // 
            this.modifyToolStripButton.Enabled = false;
            this.modifyToolStripButton.Image = global::ValviTo.Properties.Resources.ModifySolution_16;
            this.modifyToolStripButton.Name = "modifyToolStripButton";
            this.modifyToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.modifyToolStripButton.Size = new System.Drawing.Size(69, 22);
            this.modifyToolStripButton.Text = "&Modify";
            this.modifyToolStripButton.Click += new System.EventHandler(this.OnModify);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.Enabled = false;
            this.deleteToolStripButton.Image = global::ValviTo.Properties.Resources.DeleteSolution_16;
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.deleteToolStripButton.Size = new System.Drawing.Size(65, 22);
            this.deleteToolStripButton.Text = "&Delete";
            this.deleteToolStripButton.Click += new System.EventHandler(this.OnDelete);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // refreshToolStripButton
            // 
            this.refreshToolStripButton.Image = global::ValviTo.Properties.Resources.RefreshSolution_16;
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.refreshToolStripButton.Size = new System.Drawing.Size(72, 22);
            this.refreshToolStripButton.Text = "&Refresh";
            this.refreshToolStripButton.Click += new System.EventHandler(this.OnRefreshData);
            // 
            // solutionsToolStripLabel
            // 
            this.solutionsToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.solutionsToolStripLabel.Image = global::ValviTo.Properties.Resources.Solution_16;
            this.solutionsToolStripLabel.Name = "solutionsToolStripLabel";
            this.solutionsToolStripLabel.Size = new System.Drawing.Size(77, 22);
            this.solutionsToolStripLabel.Text = "Solutions";
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Black";
            // 
            // splitterControl
            // 
            this.splitterControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl.Location = new System.Drawing.Point(0, 206);
            this.splitterControl.Name = "splitterControl";
            this.splitterControl.Size = new System.Drawing.Size(476, 6);
            this.splitterControl.TabIndex = 2;
            this.splitterControl.TabStop = false;
            // 
            // tasksUserControl
            // 
            this.tasksUserControl.Caption = "Tasks";
            this.tasksUserControl.DataBindings.Add(new System.Windows.Forms.Binding("QuestionId", this.solutionBindingSource, "QuestionId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tasksUserControl.DataBindings.Add(new System.Windows.Forms.Binding("SolutionId", this.solutionBindingSource, "Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tasksUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tasksUserControl.Location = new System.Drawing.Point(0, 212);
            this.tasksUserControl.Name = "tasksUserControl";
            this.tasksUserControl.QuestionId = null;
            this.tasksUserControl.Size = new System.Drawing.Size(476, 208);
            this.tasksUserControl.SolutionId = null;
            this.tasksUserControl.SplitMode = true;
            this.tasksUserControl.TabIndex = 3;
            // 
            // SolutionUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tasksUserControl);
            this.Controls.Add(this.splitterControl);
            this.Controls.Add(this.solutionGridControl);
            this.Controls.Add(this.solutionToolStrip);
            this.Name = "SolutionUserControl";
            this.Size = new System.Drawing.Size(476, 420);
            ((System.ComponentModel.ISupportInitialize)(this.solutionGridControl)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.solutionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.solutionGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.solutionUserRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            this.solutionToolStrip.ResumeLayout(false);
            this.solutionToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl solutionGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView solutionGridView;
        private DevExpress.XtraGrid.Columns.GridColumn solutionSerialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn solutionNameGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn solutionExecutorGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit solutionUserRepositoryItemLookUpEdit;
        private System.Windows.Forms.ToolStrip solutionToolStrip;
        private System.Windows.Forms.ToolStripButton addSolutionToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton viewToolStripButton;
        private System.Windows.Forms.ToolStripButton modifyToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private System.Windows.Forms.BindingSource solutionBindingSource;
        private System.Windows.Forms.BindingSource userBindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem viewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private System.Windows.Forms.ToolStripLabel solutionsToolStripLabel;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraEditors.SplitterControl splitterControl;
        private TasksUserControl tasksUserControl;
    }
}
