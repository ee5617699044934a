/*
 * Main window: a project view fills the client area above a splitter and a tasks panel docked to
 * the bottom.
 */
using System.Windows.Forms;

namespace ValviTo
{
    public partial class MainForm : Form
    {
        #region Fields
        private TasksUserControl currentTasksUserControl;
        private ProjectUserControl projectUserControl1;
        #endregion Fields

        #region Methods
        public MainForm()
        {
            InitializeComponent();
        }
        #endregion Methods
    }
}
