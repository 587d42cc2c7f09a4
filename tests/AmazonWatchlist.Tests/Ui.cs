using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true, MaxParallelThreads = -1)]

namespace AmazonWatchlist.Tests
{
    /// <summary>
    /// Drives the program's modal dialogs as a user would: a timer, which keeps running inside
    /// ShowDialog's own loop, waits for the dialog and acts on it.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static void When<T>(Action<T> act) where T : Form
        {
            When(f => f is T, f => act((T)f));
        }

        /// <summary>Answers the next message box with the given button.</summary>
        public static void Answer(DialogResult result, Action then = null)
        {
            When(f => f.GetType().Name == "MessageBoxForm", f => { f.DialogResult = result; then?.Invoke(); });
        }

        /// <summary>Picks the file in the next open or save dialog (Mono's file dialog).</summary>
        public static void PickFile(FileDialog dialog, string path)
        {
            When(f => f.GetType().Name == "DialogForm", f =>
            {
                ((Control)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog)).PerformClick();
            });
        }

        static void When(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form != null)
                {
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }
    }
}
