namespace ValviTo
{
    partial class TasksUserControl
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
            this.taskGridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.taskGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.importanceGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.importanceRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.importanceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deadLineGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.planningDateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.levelGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.serialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.executorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.progressGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.simpleGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.viewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.modifyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tasksToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.showAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.taskGridControl)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importanceRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importanceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleGridView)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskGridControl
            // 
            this.taskGridControl.ContextMenuStrip = this.contextMenuStrip;
            this.taskGridControl.DataSource = this.taskBindingSource;
            this.taskGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskGridControl.EmbeddedNavigator.Name = "";
            this.taskGridControl.Location = new System.Drawing.Point(0, 25);
            this.taskGridControl.LookAndFeel.SkinName = "Black";
            this.taskGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.taskGridControl.MainView = this.taskGridView;
            this.taskGridControl.Name = "taskGridControl";
            this.taskGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.importanceRepositoryItemLookUpEdit,
            this.userRepositoryItemLookUpEdit,
            this.repositoryItemProgressBar});
            this.taskGridControl.Size = new System.Drawing.Size(784, 275);
            this.taskGridControl.TabIndex = 5;
            this.taskGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.taskGridView,
            this.simpleGridView});
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewMenuItem,
            this.modifyMenuItem,
            this.deleteMenuItem,
            this.toolStripSeparator3,
            this.refreshMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(142, 98);
            // 
            // viewMenuItem
            // 
            this.viewMenuItem.Enabled = false;
            this.viewMenuItem.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold);
            this.viewMenuItem.Image = global::ValviTo.Properties.Resources.ViewTask_16;
            this.viewMenuItem.Name = "viewMenuItem";
            this.viewMenuItem.Size = new System.Drawing.Size(141, 22);
            this.viewMenuItem.Text = "&View";
            this.viewMenuItem.Click += new System.EventHandler(this.OnView);
            // 
            // modifyMenuItem
            // 
            this.modifyMenuItem.Enabled = false;
            this.modifyMenuItem.Image = global::ValviTo.Properties.Resources.ModifyTask_16;
            this.modifyMenuItem.Name = "modifyMenuItem";
            this.modifyMenuItem.Size = new System.Drawing.Size(141, 22);
            this.modifyMenuItem.Text = "&Modify";
            this.modifyMenuItem.Click += new System.EventHandler(this.OnModify);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Enabled = false;
            this.deleteMenuItem.Image = global::ValviTo.Properties.Resources.DeleteTask_16;
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.ShortcutKeyDisplayString = "Del";
            this.deleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteMenuItem.Size = new System.Drawing.Size(141, 22);
            this.deleteMenuItem.Text = "&Delete";
            this.deleteMenuItem.Click += new System.EventHandler(this.OnDelete);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(138, 6);
            // 
            // refreshMenuItem
            // 
            this.refreshMenuItem.Image = global::ValviTo.Properties.Resources.RefreshTask_16;
            this.refreshMenuItem.Name = "refreshMenuItem";
            this.refreshMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshMenuItem.Size = new System.Drawing.Size(141, 22);
            this.refreshMenuItem.Text = "&Refresh";
            this.refreshMenuItem.Click += new System.EventHandler(this.OnRefreshData);
            // 
            // taskBindingSource
            // 
            this.taskBindingSource.DataSource = typeof(ValviTo.Interface.ITask);
            // 
            // taskGridView
            // 
            this.taskGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.importanceGridColumn,
            this.nameGridColumn,
            this.deadLineGridColumn,
            this.planningDateGridColumn,
            this.levelGridColumn,
            this.serialGridColumn,
            this.executorGridColumn,
            this.progressGridColumn});
            this.taskGridView.GridControl = this.taskGridControl;
            this.taskGridView.Name = "taskGridView";
            this.taskGridView.OptionsBehavior.Editable = false;
            this.taskGridView.OptionsMenu.EnableColumnMenu = false;
            this.taskGridView.OptionsMenu.EnableFooterMenu = false;
            this.taskGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.taskGridView.OptionsView.ColumnAutoWidth = false;
            this.taskGridView.OptionsView.ShowGroupPanel = false;
            this.taskGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            this.taskGridView.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            // 
            // importanceGridColumn
            // 
            this.importanceGridColumn.Caption = "!";
            this.importanceGridColumn.ColumnEdit = this.importanceRepositoryItemLookUpEdit;
            this.importanceGridColumn.FieldName = "ImportanceId";
            this.importanceGridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.importanceGridColumn.Name = "importanceGridColumn";
            this.importanceGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.importanceGridColumn.Visible = true;
            this.importanceGridColumn.VisibleIndex = 0;
            this.importanceGridColumn.Width = 32;
            // 
            // importanceRepositoryItemLookUpEdit
            // 
            this.importanceRepositoryItemLookUpEdit.AutoHeight = false;
            this.importanceRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.importanceRepositoryItemLookUpEdit.DataSource = this.importanceBindingSource;
            this.importanceRepositoryItemLookUpEdit.DisplayMember = "Name";
            this.importanceRepositoryItemLookUpEdit.Name = "importanceRepositoryItemLookUpEdit";
            this.importanceRepositoryItemLookUpEdit.ValueMember = "Id";
            // 
            // importanceBindingSource
            // 
            this.importanceBindingSource.DataSource = typeof(ValviTo.Interface.IImportance);
            // 
            // nameGridColumn
            // 
            this.nameGridColumn.Caption = "Name";
            this.nameGridColumn.FieldName = "Name";
            this.nameGridColumn.Name = "nameGridColumn";
            this.nameGridColumn.Visible = true;
            this.nameGridColumn.VisibleIndex = 2;
            this.nameGridColumn.Width = 260;
            // 
            // deadLineGridColumn
            // 
            this.deadLineGridColumn.Caption = "Deadline";
            this.deadLineGridColumn.DisplayFormat.FormatString = "d";
            this.deadLineGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deadLineGridColumn.FieldName = "DeadLine";
            this.deadLineGridColumn.Name = "deadLineGridColumn";
            this.deadLineGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.deadLineGridColumn.Visible = true;
            this.deadLineGridColumn.VisibleIndex = 4;
            this.deadLineGridColumn.Width = 100;
            // 
            // planningDateGridColumn
            // 
            this.planningDateGridColumn.Caption = "Planning Time";
            this.planningDateGridColumn.DisplayFormat.FormatString = "d";
            this.planningDateGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.planningDateGridColumn.FieldName = "PlanningDate";
            this.planningDateGridColumn.Name = "planningDateGridColumn";
            this.planningDateGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.planningDateGridColumn.Visible = true;
            this.planningDateGridColumn.VisibleIndex = 5;
            this.planningDateGridColumn.Width = 100;
            // 
            // levelGridColumn
            // 
            this.levelGridColumn.Caption = "Level";
            this.levelGridColumn.FieldName = "Level";
            this.levelGridColumn.Name = "levelGridColumn";
            this.levelGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.levelGridColumn.Visible = true;
            this.levelGridColumn.VisibleIndex = 7;
            // 
            // serialGridColumn
            // 
            this.serialGridColumn.Caption = "Serial";
            this.serialGridColumn.FieldName = "Serial";
            this.serialGridColumn.Name = "serialGridColumn";
            this.serialGridColumn.Visible = true;
            this.serialGridColumn.VisibleIndex = 1;
            // 
            // executorGridColumn
            // 
            this.executorGridColumn.Caption = "Executor";
            this.executorGridColumn.ColumnEdit = this.userRepositoryItemLookUpEdit;
            this.executorGridColumn.FieldName = "ExecutorId";
            this.executorGridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.executorGridColumn.Name = "executorGridColumn";
            this.executorGridColumn.Visible = true;
            this.executorGridColumn.VisibleIndex = 3;
            this.executorGridColumn.Width = 90;
            // 
            // userRepositoryItemLookUpEdit
            // 
            this.userRepositoryItemLookUpEdit.AutoHeight = false;
            this.userRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.userRepositoryItemLookUpEdit.DataSource = this.userBindingSource;
            this.userRepositoryItemLookUpEdit.DisplayMember = "Name";
            this.userRepositoryItemLookUpEdit.Name = "userRepositoryItemLookUpEdit";
            this.userRepositoryItemLookUpEdit.ValueMember = "Id";
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(ValviTo.Interface.IUser);
            // 
            // progressGridColumn
            // 
            this.progressGridColumn.Caption = "Progress(%)";
            this.progressGridColumn.ColumnEdit = this.repositoryItemProgressBar;
            this.progressGridColumn.FieldName = "Progress";
            this.progressGridColumn.Name = "progressGridColumn";
            this.progressGridColumn.Visible = true;
            this.progressGridColumn.VisibleIndex = 6;
            this.progressGridColumn.Width = 100;
            // 
            // repositoryItemProgressBar
            // 
            this.repositoryItemProgressBar.Name = "repositoryItemProgressBar";
            this.repositoryItemProgressBar.ShowTitle = true;
            // 
            // simpleGridView
            // 
            this.simpleGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn6,
            this.gridColumn7});
            this.simpleGridView.GridControl = this.taskGridControl;
            this.simpleGridView.Name = "simpleGridView";
            this.simpleGridView.OptionsBehavior.Editable = false;
            this.simpleGridView.OptionsMenu.EnableColumnMenu = false;
            this.simpleGridView.OptionsMenu.EnableFooterMenu = false;
            this.simpleGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.simpleGridView.OptionsView.ColumnAutoWidth = false;
            this.simpleGridView.OptionsView.ShowGroupPanel = false;
            this.simpleGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            this.simpleGridView.DoubleClick += new System.EventHandler(this.OnView);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Name";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 260;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Serial";
            this.gridColumn6.FieldName = "Serial";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Executor";
            this.gridColumn7.ColumnEdit = this.userRepositoryItemLookUpEdit;
            this.gridColumn7.FieldName = "ExecutorId";
            this.gridColumn7.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 90;
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.toolStripSeparator1,
            this.viewToolStripButton,
            this.modifyToolStripButton,
            this.deleteToolStripButton,
            this.toolStripSeparator2,
            this.refreshToolStripButton,
            this.tasksToolStripLabel,
            this.showAllToolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(784, 25);
            this.toolStrip.TabIndex = 6;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.Image = global::ValviTo.Properties.Resources.NewTask_16;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.newToolStripButton.Size = new System.Drawing.Size(85, 22);
            this.newToolStripButton.Text = "&New Task";
            this.newToolStripButton.Click += new System.EventHandler(this.OnNew);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // viewToolStripButton
            // 
            this.viewToolStripButton.Enabled = false;
            this.viewToolStripButton.Image = global::ValviTo.Properties.Resources.ViewTask_16;
            this.viewToolStripButton.Name = "viewToolStripButton";
            this.viewToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.viewToolStripButton.Size = new System.Drawing.Size(55, 22);
            this.viewToolStripButton.Text = "&View";
            this.viewToolStripButton.Click += new System.EventHandler(this.OnView);
            // 
            // modifyToolStripButton
            // 
            this.modifyToolStripButton.Enabled = false;
            this.modifyToolStripButton.Image = global::ValviTo.Properties.Resources.ModifyTask_16;
            this.modifyToolStripButton.Name = "modifyToolStripButton";
            this.modifyToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.modifyToolStripButton.Size = new System.Drawing.Size(69, 22);
            this.modifyToolStripButton.Text = "&Modify";
            this.modifyToolStripButton.Click += new System.EventHandler(this.OnModify);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.Enabled = false;
            this.deleteToolStripButton.Image = global::ValviTo.Properties.Resources.DeleteTask_16;
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.deleteToolStripButton.Size = new System.Drawing.Size(65, 22);
            this.deleteToolStripButton.Text = "&Delete";
            this.deleteToolStripButton.Click += new System.EventHandler(this.OnDelete);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // refreshToolStripButton
            // 
            this.refreshToolStripButton.Image = global::ValviTo.Properties.Resources.RefreshTask_16;
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.refreshToolStripButton.Size = new System.Drawing.Size(72, 22);
            this.refreshToolStripButton.Text = "&Refresh";
            this.refreshToolStripButton.Click += new System.EventHandler(this.OnRefreshData);
            // 
            // tasksToolStripLabel
            // 
            this.tasksToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tasksToolStripLabel.Image = global::ValviTo.Properties.Resources.Task_16;
            this.tasksToolStripLabel.Name = "tasksToolStripLabel";
            this.tasksToolStripLabel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tasksToolStripLabel.Size = new System.Drawing.Size(79, 22);
            this.tasksToolStripLabel.Text = "My Tasks";
            // 
            // showAllToolStripButton
            // 
            this.showAllToolStripButton.CheckOnClick = true;
            this.showAllToolStripButton.Name = "showAllToolStripButton";
            this.showAllToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.showAllToolStripButton.Size = new System.Drawing.Size(61, 22);
            this.showAllToolStripButton.Text = "&Show All";
            this.showAllToolStripButton.Click += new System.EventHandler(this.OnRefreshData);
            // 
            // TasksUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.taskGridControl);
            this.Controls.Add(this.toolStrip);
            this.Name = "TasksUserControl";
            this.Size = new System.Drawing.Size(784, 300);
            ((System.ComponentModel.ISupportInitialize)(this.taskGridControl)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.taskBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importanceRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importanceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleGridView)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl taskGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView taskGridView;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton viewToolStripButton;
        private System.Windows.Forms.ToolStripButton modifyToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private System.Windows.Forms.ToolStripLabel tasksToolStripLabel;
        private DevExpress.XtraGrid.Columns.GridColumn importanceGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn deadLineGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn planningDateGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn levelGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn serialGridColumn;
        private System.Windows.Forms.BindingSource taskBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit importanceRepositoryItemLookUpEdit;
        private System.Windows.Forms.BindingSource importanceBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn executorGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit userRepositoryItemLookUpEdit;
        private System.Windows.Forms.BindingSource userBindingSource;
        private System.Windows.Forms.ToolStripButton showAllToolStripButton;
        private DevExpress.XtraGrid.Views.Grid.GridView simpleGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem viewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn progressGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar;
    }
}
