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
