using System;
using System.Collections;
using System.Collections.Generic;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Core.Misc;
using Garrorio.Studio.UI.Interfaces;
using RalriNix;
using Xunit;

namespace Garrorio.Studio.Tests.UI
{
    /// <summary>
    /// The host the UI library talks to through UIUtils during a test: it records warnings and
    /// confirmation questions, answers confirmations with ConfirmAnswer, and hands out the test's
    /// session, holidays and closing balance. Every other member is the library's own null host.
    /// </summary>
    public class UiTestHost : DummyInterfaceImplementor, IInteractBack, IDisposable
    {
        public readonly List<string> Warnings = new List<string>();
        public readonly List<string> Questions = new List<string>();
        public bool ConfirmAnswer = true;
        public RalriNixSession Session;
        public Func<DateTime, bool> Holiday = date => false;
        public double ClosingBalance;

        public UiTestHost()
        {
            UIUtils.SetInteractBackInterface(this);
        }

        public new void Warn(string message) { Warnings.Add(message); }
        public new bool Confirm(string message) { Questions.Add(message); return ConfirmAnswer; }
        public new RalriNixSession GetSession() { return Session; }
        public new bool IsHoliday(DateTime date) { return Holiday(date); }
        public new double GetClosingBalance() { return ClosingBalance; }
        public new IList GetFormsList() { return new ArrayList(); }

        public void Dispose()
        {
            UIUtils.SetInteractBackInterface(null);
        }
    }

    /// <summary>
    /// The UI tests share UIUtils' host and the roster cache, so they run one at a time.
    /// </summary>
    [CollectionDefinition("UI", DisableParallelization = true)]
    public class UiCollection
    {
    }
}
