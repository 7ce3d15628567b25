using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LabSOM2D.Tests
{
    /// <summary>
    /// Closes the message boxes and dialogs that a job opens, as a user would, and records their
    /// titles.
    /// </summary>
    internal static class Dialogs
    {
        internal static List<string> Closing(Action job)
        {
            var titles = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Except(before).Where(f => f.Visible).ToList())
                    {
                        titles.Add(form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                job();
            }
            return titles;
        }
    }
}
