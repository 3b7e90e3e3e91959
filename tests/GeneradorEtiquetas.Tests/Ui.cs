using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeneradorEtiquetas.Tests {
    /// <summary>
    /// Drives the program's forms as a user would. The tests keep the templates and the settings
    /// in a folder of their own, so they never touch the user's.
    /// </summary>
    public abstract class Ui {
        protected static readonly string Home = Path.Combine(Path.GetTempPath(), "GeneradorEtiquetas.Tests." + Guid.NewGuid().ToString("N"));

        static Ui() {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, "data"));
        }

        /// <summary>
        /// The main window, shown: its Load runs the splash and draws the cells.
        /// </summary>
        protected static FrmPrincipal MainWindow() {
            FrmPrincipal f = new FrmPrincipal();
            f.Show();
            return f;
        }

        protected static T Get<T>(object o, string field) {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        protected static object Call(object o, string method, params object[] args) {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        protected static void Click(object o, string field) {
            object c = o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
            else ((Button)c).PerformClick();
        }

        /// <summary>
        /// Runs the action, which opens modal dialogs, and answers each dialog as it shows, in order.
        /// A dialog that no answer is left for is closed, so a test fails instead of waiting.
        /// </summary>
        protected static void WithDialogs(Action action, params Action<Form>[] answers) {
            Queue<Action<Form>> pending = new Queue<Action<Form>>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            int unexpected = 0;
            Timer timer = new Timer() { Interval = 100 };
            timer.Tick += (s, e) => {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (dialog == null) return;
                timer.Stop();
                answered.Add(dialog);
                if (pending.Count > 0) pending.Dequeue()(dialog);
                else { unexpected++; dialog.Close(); }
                timer.Start();
            };
            timer.Start();
            try {
                action();
            } finally {
                timer.Dispose();
            }
            Assert.Empty(pending);
            Assert.Equal(0, unexpected);
        }

        /// <summary>
        /// Closes a message box or dialog with the given result.
        /// </summary>
        protected static Action<Form> Answer(DialogResult result) {
            return f => f.DialogResult = result;
        }

        /// <summary>
        /// Types a path into Mono's open or save file dialog and accepts it.
        /// </summary>
        protected static Action<Form> FileName(string path) {
            return f => {
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        protected static string NewFolder(string name) {
            string dir = Path.Combine(Home, name);
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
