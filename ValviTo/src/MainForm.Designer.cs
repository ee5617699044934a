namespace ValviTo
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitterControl splitterControl;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitterControl = new DevExpress.XtraEditors.SplitterControl();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.currentTasksUserControl = new ValviTo.TasksUserControl();
            this.projectUserControl1 = new ValviTo.ProjectUserControl();
            this.SuspendLayout();
            // 
            // splitterControl
            // 
            this.splitterControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl.Location = new System.Drawing.Point(0, 426);
            this.splitterControl.Name = "splitterControl";
            this.splitterControl.Size = new System.Drawing.Size(1008, 6);
            this.splitterControl.TabIndex = 1;
            this.splitterControl.TabStop = false;
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Black";
            // 
            // currentTasksUserControl
            // 
            this.currentTasksUserControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.currentTasksUserControl.Location = new System.Drawing.Point(0, 432);
            this.currentTasksUserControl.Name = "currentTasksUserControl";
            this.currentTasksUserControl.QuestionId = null;
            this.currentTasksUserControl.Size = new System.Drawing.Size(1008, 300);
            this.currentTasksUserControl.SolutionId = null;
            this.currentTasksUserControl.TabIndex = 2;
            // 
            // projectUserControl1
            // 
            this.projectUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectUserControl1.Location = new System.Drawing.Point(0, 0);
            this.projectUserControl1.Name = "projectUserControl1";
            this.projectUserControl1.Size = new System.Drawing.Size(1008, 426);
            this.projectUserControl1.TabIndex = 3;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 732);
            this.Controls.Add(this.projectUserControl1);
            this.Controls.Add(this.splitterControl);
            this.Controls.Add(this.currentTasksUserControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Question & Solution";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
