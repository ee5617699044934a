using System;
using System.Windows.Forms;
using ValviTo.Data;
using ValviTo.Interface;

namespace ValviTo
{
    internal static class Program
    {
        /// <summary>
        /// Set on first access from DataCenter.Default and kept afterwards. No locking is used.
        /// </summary>
        static IDataCenter _DataCenter = null;
        public static IDataCenter DataCenter
        {
            get
            {
                if (_DataCenter == null)
                {
                    _DataCenter = ValviTo.Data.DataCenter.Default;
                }
                return _DataCenter;
            }
        }

        /// <summary>
        /// Calls the handler whenever a control under the parent writes an edit to the source's
        /// current item as it changes. The editor forms enable Save on CurrentItemChanged, which
        /// Mono's BindingSource does not raise for such writes.
        /// </summary>
        internal static void OnEdit(Control parent, BindingSource source, EventHandler handler)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    if (binding.DataSource == source && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged)
                    {
                        binding.Parse += (sender, e) => handler(sender, e);
                    }
                }
                OnEdit(control, source, handler);
            }
        }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before the first control is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
