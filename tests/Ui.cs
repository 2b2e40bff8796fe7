using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetSetting.Tests
{
    /// <summary>
    /// Drives forms as a user does: finds controls by name and answers the modal dialogs that a
    /// click opens.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// When a visible form that matches opens, runs answer on it once.
        /// </summary>
        public static void Answer(Func<Form, bool> match, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form != null)
                {
                    timer.Stop();
                    answer(form);
                }
            };
            timer.Start();
        }

        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Answer(form => form is T, form => answer((T)form));
        }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name.Contains("MessageBox");
        }

        /// <summary>
        /// Clicks the button; a dialog that the test left open is closed after a while, so that
        /// no test hangs, and the test fails.
        /// </summary>
        public static void Click(Control parent, string button)
        {
            bool leftOpen = false;
            System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 20000 };
            watchdog.Tick += delegate
            {
                leftOpen = true;
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    form.DialogResult = DialogResult.Cancel;
                }
            };
            watchdog.Start();
            Find<Button>(parent, button).PerformClick();
            watchdog.Stop();
            Assert.False(leftOpen, "a dialog was left open");
        }

        public static void Eventually(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }
            Assert.True(condition());
        }
    }
}
