using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValviTo.Tests
{
    /// <summary>
    /// Drives the program's forms: runs a test on a UI thread of its own, and answers the modal
    /// dialogs that the program opens, through their own controls.
    /// </summary>
    internal static class Ui
    {
        private static Exception _Failure;

        /// <summary>
        /// The forms that the handlers met. Any of them left undisposed (a message box, or a dialog
        /// after a failure) is disposed here, on its own thread, rather than by Mono's finalizer at
        /// exit, which crashes.
        /// </summary>
        private static readonly List<Form> _Met = new List<Form>();

        static Ui()
        {
            // An exception in an event handler fails the test instead of opening an error dialog.
            Application.ThreadException += (sender, e) => Fail(e.Exception);
        }

        private static void Fail(Exception exception)
        {
            _Failure = _Failure ?? exception;
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList()) form.Close();
        }

        /// <summary>
        /// Runs the body on a new STA thread; a failure there, or in a dialog handler, fails the test.
        /// </summary>
        public static void Run(Action body)
        {
            _Failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception exception) { _Failure = _Failure ?? exception; }
                foreach (Form form in Application.OpenForms.Cast<Form>().Concat(_Met).ToList()) form.Dispose();
                _Met.Clear();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the UI test did not finish; open: " +
                string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "' " + Message(f))) + "; " + _Failure);
            if (_Failure != null) throw new Exception("UI test failed", _Failure);
        }

        /// <summary>
        /// Runs the action on the next form of type T that opens (a modal dialog included), inside
        /// its message loop. A failure closes every open form so that the test goes on to fail.
        /// </summary>
        public static void When<T>(Action<T> action) where T : Form
        {
            HashSet<Form> open = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && !open.Contains(f));
                if (form == null) return;
                timer.Dispose();
                _Met.Add(form);
                try
                {
                    action(form);
                }
                catch (Exception exception)
                {
                    Fail(exception);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message box with the button of the given text, and returns its message
        /// (which Mono's message box keeps in a field of its own) through the list it fills.
        /// </summary>
        public static List<string> Answer(string button)
        {
            List<string> messages = new List<string>();
            When<Form>(box =>
            {
                messages.Add(Message(box));
                Controls(box).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            });
            return messages;
        }

        private static string Message(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box);
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child)) yield return grandChild;
            }
        }

        /// <summary>
        /// A private field of a form or panel, such as one of its controls.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Clicks a tool strip button of a form or panel, as the user does.
        /// </summary>
        public static void Click(object owner, string button)
        {
            ToolStripItem item = Field<ToolStripItem>(owner, button);
            Assert.True(item.Enabled, button + " is disabled");
            item.PerformClick();
        }

        /// <summary>
        /// Types a name into an editor form, saves it and closes it, as the user does.
        /// </summary>
        public static void SaveAndClose(Form form, string name)
        {
            Field<TextBox>(form, "nameTextBox").Text = name;
            Click(form, "saveToolStripButton");
            Click(form, "closeToolStripButton");
        }

        /// <summary>
        /// The text that each row of a grid shows, its cells joined by "|".
        /// </summary>
        public static List<string> Rows(object owner, string grid)
        {
            DataGridView view = Field<DataGridView>(owner, grid);
            return view.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue))))
                .ToList();
        }

        /// <summary>
        /// Shows a panel in a window of its own, as a form of the program holds it.
        /// </summary>
        public static T Show<T>(T panel) where T : Control
        {
            Form host = new Form { Width = 1000, Height = 700 };
            panel.Dock = DockStyle.Fill;
            host.Controls.Add(panel);
            host.Show();
            Application.DoEvents();
            return panel;
        }
    }
}
