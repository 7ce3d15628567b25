using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LabSOM2D.Forms;

namespace LabSOM2D.Tests
{
    /// <summary>
    /// Drives the program as a user would: answers the dialogs a job opens and records their
    /// titles.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>
        /// Save dialogs take the next of files; answer handles other dialogs, which are otherwise
        /// closed.
        /// </summary>
        internal static List<string> Closing(Action job, Action<Form> answer, params string[] files)
        {
            var titles = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            var seen = new List<Form>();
            int next = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Each dialog is answered once, at the first tick that sees it shown.
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Except(before).Where(f => f.Visible).ToList())
                    {
                        if (seen.Contains(form)) continue;
                        seen.Add(form);
                        titles.Add(form.Text);
                        var fileName = form.Controls.OfType<ComboBox>().LastOrDefault(c => c.GetType() == typeof(ComboBox));
                        // Answered from the message loop, so that a dialog it opens is answered too.
                        if (fileName != null && next < files.Length)
                        {
                            fileName.Text = files[next++];
                            var save = form.Controls.OfType<Button>().First(b => b.Text == "Save");
                            form.BeginInvoke((Action)save.PerformClick);
                        }
                        else if (answer != null)
                            form.BeginInvoke((Action)(() => answer(form)));
                        else
                            form.Close();
                    }
                };
                timer.Start();
                job();
            }
            return titles;
        }

        internal static List<string> Closing(Action job, params string[] files)
        {
            return Closing(job, null, files);
        }

        /// <summary>
        /// The main window, shown, with WinForms' synchronisation context so that the trainer's
        /// worker reports back to it.
        /// </summary>
        internal static frmPrincipal MainWindow()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var window = new frmPrincipal();
            window.Show();
            Application.DoEvents();
            return window;
        }

        /// <summary>
        /// A control, menu item or button that the form holds in a private field.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        internal static void Click(object owner, string name)
        {
            var item = Field<object>(owner, name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        internal static void WaitFor(Func<bool> condition)
        {
            for (int wait = 0; !condition() && wait < 6000; wait++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert(condition());
        }

        private static void Assert(bool ok)
        {
            Xunit.Assert.True(ok, "timed out");
        }
    }
}
