using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.RemoteGrid.Tests
{
    // Drives the program's windows as a user would: pumps messages, and answers each message box, keeping its text.
    static class Ui
    {
        public static readonly List<string> Boxes = new List<string>();

        // Runs act (which may open a modal window) and pumps messages until done() holds; fails after 20 s.
        public static void Until(Func<bool> done, Action act = null)
        {
            var reached = false;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
                reached = reached || done();
            };
            timer.Start();
            act?.Invoke();
            for (var end = DateTime.Now.AddSeconds(20); !reached && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
            timer.Dispose();
            Assert.True(reached);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
