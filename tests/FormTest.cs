[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ctiencrypt.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Opens Form1 as Program does and answers the modal dialogs it shows.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly Form1 form;
        protected readonly List<string> dialogs = new List<string>();
        // Answers each dialog the form opens; the default closes it.
        protected Action<Form> answer = d => d.Close();
        private readonly System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 50 };

        protected FormTest()
        {
            // CTI1 keeps its settings in statics; a new program starts with these.
            CTI1.Separator = "-";
            CTI1.EnableTypeSafe = false;
            form = new Form1();
            form.Show();
            watcher.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
                {
                    dialogs.Add(dialog.Text);
                    answer(dialog);
                }
            };
            watcher.Start();
        }

        protected T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected void ShowTab(string page)
        {
            Get<TabControl>("tabControl1").SelectedTab = Get<TabPage>(page);
        }

        /// <summary>
        /// PerformClick only clicks a button that can be selected, so its tab must be showing.
        /// </summary>
        protected void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        /// <summary>
        /// Runs the message loop until the condition holds, so the form's timers get to run.
        /// </summary>
        protected void Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (!until() && DateTime.Now < end);
            Assert.True(until());
        }

        public void Dispose()
        {
            watcher.Dispose();
            form.Dispose();
        }
    }
}
