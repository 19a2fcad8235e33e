using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Dialogs;
using RalriNix;

namespace Garrorio.Studio.Tests.Program
{
    /// <summary>
    /// The program's own screens on the main window MainWindowTests starts (the database the build
    /// makes from the schema file, in the data folder). Message boxes are closed with Answer.
    /// </summary>
    public sealed class ProgramScreens : IDisposable
    {
        public MessageButton Answer = MessageButton.Yes;
        private readonly List<Timer> timers = new List<Timer>();
        private readonly List<Exception> failures = new List<Exception>();

        public ProgramScreens()
        {
            MainWindowTests.Main();
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                foreach (MessageDialog dialog in Application.OpenForms.OfType<MessageDialog>().Where(d => d.Visible).ToArray())
                {
                    dialog.Result = Answer;
                    dialog.Close();
                }
            };
            timers.Add(answer);
            answer.Start();
        }

        public RalriNixSession Session { get { return GlobalUtils.GetSession(); } }

        /// <summary>
        /// Runs act on the first shown form of type T, from the message loop of the dialog that the
        /// next call opens, then closes that form if act left it open. A failure is thrown again by
        /// Dispose.
        /// </summary>
        public void WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                try { act(form); }
                catch (Exception ex) { failures.Add(ex); }
                form.Close();
            };
            timers.Add(timer);
            timer.Start();
        }

        public void Dispose()
        {
            foreach (Timer timer in timers)
                timer.Dispose();
            if (failures.Count > 0)
                throw new AggregateException(failures);
        }
    }
}
