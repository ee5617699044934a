namespace ValviTo
{
    partial class FilesUserControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fileGridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fileGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.serialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fileToolStrip = new System.Windows.Forms.ToolStrip();
            this.addFileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.viewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.modifyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.titleToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.fileGridControl)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.fileToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // fileGridControl
            // 
            this.fileGridControl.ContextMenuStrip = this.contextMenuStrip;
            this.fileGridControl.DataSource = this.fileBindingSource;
            this.fileGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileGridControl.EmbeddedNavigator.Name = "";
            this.fileGridControl.Location = new System.Drawing.Point(0, 25);
            this.fileGridControl.LookAndFeel.SkinName = "Black";
            this.fileGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.fileGridControl.MainView = this.fileGridView;
            this.fileGridControl.Name = "fileGridControl";
            this.fileGridControl.Size = new System.Drawing.Size(442, 167);
            this.fileGridControl.TabIndex = 1;
            this.fileGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fileGridView,
            this.gridView2});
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(138, 6);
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
            // fileBindingSource
            // 
            this.fileBindingSource.DataSource = typeof(ValviTo.Interface.IFile);
            // 
            // fileGridView
            // 
            this.fileGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.serialGridColumn,
            this.nameGridColumn});
            this.fileGridView.GridControl = this.fileGridControl;
            this.fileGridView.Name = "fileGridView";
            this.fileGridView.OptionsBehavior.Editable = false;
            this.fileGridView.OptionsView.ColumnAutoWidth = false;
            this.fileGridView.OptionsView.ShowGroupPanel = false;
            this.fileGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            this.fileGridView.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            // 
            // serialGridColumn
            // 
            this.serialGridColumn.Caption = "Serial";
            this.serialGridColumn.FieldName = "Serial";
            this.serialGridColumn.Name = "serialGridColumn";
            this.serialGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.serialGridColumn.Visible = true;
            this.serialGridColumn.VisibleIndex = 0;
            // 
            // nameGridColumn
            // 
            this.nameGridColumn.Caption = "Name";
            this.nameGridColumn.FieldName = "Name";
            this.nameGridColumn.Name = "nameGridColumn";
            this.nameGridColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.nameGridColumn.Visible = true;
            this.nameGridColumn.VisibleIndex = 1;
            this.nameGridColumn.Width = 320;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.fileGridControl;
            this.gridView2.Name = "gridView2";
            // 
            // fileToolStrip
            // 
            this.fileToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.fileToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFileToolStripButton,
            this.toolStripSeparator1,
            this.viewToolStripButton,
            this.modifyToolStripButton,
            this.deleteToolStripButton,
            this.toolStripSeparator2,
            this.refreshToolStripButton,
            this.titleToolStripLabel});
            this.fileToolStrip.Location = new System.Drawing.Point(0, 0);
            this.fileToolStrip.Name = "fileToolStrip";
            this.fileToolStrip.Size = new System.Drawing.Size(442, 25);
            this.fileToolStrip.TabIndex = 0;
            // 
            // addFileToolStripButton
            // 
            this.addFileToolStripButton.Image = global::ValviTo.Properties.Resources.NewSolution_16;
            this.addFileToolStripButton.Name = "addFileToolStripButton";
            this.addFileToolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.addFileToolStripButton.Size = new System.Drawing.Size(77, 22);
            this.addFileToolStripButton.Text = "&New File";
            this.addFileToolStripButton.Click += new System.EventHandler(this.OnNew);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // titleToolStripLabel
            // 
            this.titleToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.titleToolStripLabel.Image = global::ValviTo.Properties.Resources.Solution_16;
            this.titleToolStripLabel.Name = "titleToolStripLabel";
            this.titleToolStripLabel.Size = new System.Drawing.Size(49, 22);
            this.titleToolStripLabel.Text = "Files";
            // 
            // FilesUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileGridControl);
            this.Controls.Add(this.fileToolStrip);
            this.Name = "FilesUserControl";
            this.Size = new System.Drawing.Size(442, 192);
            ((System.ComponentModel.ISupportInitialize)(this.fileGridControl)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.fileToolStrip.ResumeLayout(false);
            this.fileToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl fileGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView fileGridView;
        private DevExpress.XtraGrid.Columns.GridColumn serialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameGridColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.ToolStrip fileToolStrip;
        private System.Windows.Forms.ToolStripButton addFileToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton viewToolStripButton;
        private System.Windows.Forms.ToolStripButton modifyToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private System.Windows.Forms.BindingSource fileBindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem viewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private System.Windows.Forms.ToolStripLabel titleToolStripLabel;
    }
}
