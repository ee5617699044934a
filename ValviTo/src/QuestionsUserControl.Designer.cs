namespace ValviTo
{
    partial class QuestionsUserControl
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
            this.questionGridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.questionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.questionGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.serialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.questionStatusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.executorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.viewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.modifyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.questionsToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.showAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.questionGridControl)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.questionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.questionGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.questionStatusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // questionGridControl
            // 
            this.questionGridControl.ContextMenuStrip = this.contextMenuStrip;
            this.questionGridControl.DataSource = this.questionBindingSource;
            this.questionGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.questionGridControl.Location = new System.Drawing.Point(0, 25);
            this.questionGridControl.MainView = this.questionGridView;
            this.questionGridControl.Name = "questionGridControl";
            this.questionGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.statusRepositoryItemLookUpEdit,
            this.userRepositoryItemLookUpEdit});
            this.questionGridControl.Size = new System.Drawing.Size(582, 376);
            this.questionGridControl.TabIndex = 1;
            this.questionGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.questionGridView});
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
            this.viewMenuItem.Image = global::ValviTo.Properties.Resources.ViewQuestioin_16;
            this.viewMenuItem.Name = "viewMenuItem";
            this.viewMenuItem.Size = new System.Drawing.Size(141, 22);
            this.viewMenuItem.Text = "&View";
            this.viewMenuItem.Click += new System.EventHandler(this.OnView);
            // 
            // modifyMenuItem
            // 
            this.modifyMenuItem.Enabled = false;
            this.modifyMenuItem.Image = global::ValviTo.Properties.Resources.ModifyQuestion_16;
            this.modifyMenuItem.Name = "modifyMenuItem";
            this.modifyMenuItem.Size = new System.Drawing.Size(141, 22);
            this.modifyMenuItem.Text = "&Modify";
            this.modifyMenuItem.Click += new System.EventHandler(this.OnModify);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Enabled = false;
            this.deleteMenuItem.Image = global::ValviTo.Properties.Resources.DeleteQuestion_16;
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
            this.refreshMenuItem.Image = global::ValviTo.Properties.Resources.RefreshQuestion_16;
            this.refreshMenuItem.Name = "refreshMenuItem";
            this.refreshMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshMenuItem.Size = new System.Drawing.Size(141, 22);
            this.refreshMenuItem.Text = "&Refresh";
            this.refreshMenuItem.Click += new System.EventHandler(this.OnRefreshData);
            // 
            // questionBindingSource
            // 
            this.questionBindingSource.DataSource = typeof(ValviTo.Interface.IQuestion);
            // 
            // questionGridView
            // 
            this.questionGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.serialGridColumn,
            this.nameGridColumn,
            this.statusGridColumn,
            this.executorGridColumn});
            this.questionGridView.GridControl = this.questionGridControl;
            this.questionGridView.Name = "questionGridView";
            this.questionGridView.OptionsBehavior.Editable = false;
            this.questionGridView.OptionsView.ColumnAutoWidth = false;
            this.questionGridView.OptionsView.ShowGroupPanel = false;
            this.questionGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            this.questionGridView.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            // 
            // serialGridColumn
            // 
            this.serialGridColumn.Caption = "Serial";
            this.serialGridColumn.FieldName = "Serial";
            this.serialGridColumn.Name = "serialGridColumn";
            this.serialGridColumn.Visible = true;
            this.serialGridColumn.VisibleIndex = 0;
            // 
            // nameGridColumn
            // 
            this.nameGridColumn.Caption = "Name";
            this.nameGridColumn.FieldName = "Name";
            this.nameGridColumn.Name = "nameGridColumn";
            this.nameGridColumn.Visible = true;
            this.nameGridColumn.VisibleIndex = 1;
            this.nameGridColumn.Width = 260;
            // 
            // statusGridColumn
            // 
            this.statusGridColumn.Caption = "Status";
            this.statusGridColumn.ColumnEdit = this.statusRepositoryItemLookUpEdit;
            this.statusGridColumn.FieldName = "StatusId";
            this.statusGridColumn.Name = "statusGridColumn";
            this.statusGridColumn.Visible = true;
            this.statusGridColumn.VisibleIndex = 2;
            // 
            // statusRepositoryItemLookUpEdit
            // 
            this.statusRepositoryItemLookUpEdit.AutoHeight = false;
            this.statusRepositoryItemLookUpEdit.DataSource = this.questionStatusBindingSource;
            this.statusRepositoryItemLookUpEdit.DisplayMember = "Name";
            this.statusRepositoryItemLookUpEdit.Name = "statusRepositoryItemLookUpEdit";
            this.statusRepositoryItemLookUpEdit.ValueMember = "Id";
            // 
            // questionStatusBindingSource
            // 
            this.questionStatusBindingSource.DataSource = typeof(ValviTo.Interface.IQuestionStatus);
            // 
            // executorGridColumn
            // 
            this.executorGridColumn.Caption = "Executor";
            this.executorGridColumn.ColumnEdit = this.userRepositoryItemLookUpEdit;
            this.executorGridColumn.FieldName = "ExecutorId";
            this.executorGridColumn.Name = "executorGridColumn";
            this.executorGridColumn.Visible = true;
            this.executorGridColumn.VisibleIndex = 3;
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
            this.questionsToolStripLabel,
            this.showAllToolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(582, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.Enabled = false;
            this.newToolStripButton.Image = global::ValviTo.Properties.Resources.NewQuestion_16;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.newToolStripButton.Size = new System.Drawing.Size(103, 22);
            this.newToolStripButton.Text = "&New Question";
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
            this.viewToolStripButton.Image = global::ValviTo.Properties.Resources.ViewQuestioin_16;
            this.viewToolStripButton.Name = "viewToolStripButton";
            this.viewToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.viewToolStripButton.Size = new System.Drawing.Size(55, 22);
            this.viewToolStripButton.Text = "&View";
            this.viewToolStripButton.Click += new System.EventHandler(this.OnView);
            // 
            // modifyToolStripButton
            // 
            this.modifyToolStripButton.Enabled = false;
            this.modifyToolStripButton.Image = global::ValviTo.Properties.Resources.ModifyQuestion_16;
            this.modifyToolStripButton.Name = "modifyToolStripButton";
            this.modifyToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.modifyToolStripButton.Size = new System.Drawing.Size(69, 22);
            this.modifyToolStripButton.Text = "&Modify";
            this.modifyToolStripButton.Click += new System.EventHandler(this.OnModify);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.Enabled = false;
            this.deleteToolStripButton.Image = global::ValviTo.Properties.Resources.DeleteQuestion_16;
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
            this.refreshToolStripButton.Image = global::ValviTo.Properties.Resources.RefreshQuestion_16;
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.refreshToolStripButton.Size = new System.Drawing.Size(72, 22);
            this.refreshToolStripButton.Text = "&Refresh";
            this.refreshToolStripButton.Click += new System.EventHandler(this.OnRefreshData);
            // 
            // questionsToolStripLabel
            // 
            this.questionsToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.questionsToolStripLabel.Image = global::ValviTo.Properties.Resources.Question_16;
            this.questionsToolStripLabel.Name = "questionsToolStripLabel";
            this.questionsToolStripLabel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.questionsToolStripLabel.Size = new System.Drawing.Size(79, 22);
            this.questionsToolStripLabel.Text = "Questions";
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
            // QuestionsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.questionGridControl);
            this.Controls.Add(this.toolStrip);
            this.Name = "QuestionsUserControl";
            this.Size = new System.Drawing.Size(582, 401);
            ((System.ComponentModel.ISupportInitialize)(this.questionGridControl)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.questionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.questionGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.questionStatusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl questionGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView questionGridView;
        private DevExpress.XtraGrid.Columns.GridColumn serialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn statusGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn executorGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit statusRepositoryItemLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit userRepositoryItemLookUpEdit;
        private System.Windows.Forms.BindingSource questionBindingSource;
        private System.Windows.Forms.BindingSource questionStatusBindingSource;
        private System.Windows.Forms.BindingSource userBindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem viewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton viewToolStripButton;
        private System.Windows.Forms.ToolStripButton modifyToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private System.Windows.Forms.ToolStripLabel questionsToolStripLabel;
        private System.Windows.Forms.ToolStripButton showAllToolStripButton;
    }
}
