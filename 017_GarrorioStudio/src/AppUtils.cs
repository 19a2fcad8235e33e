/*
 * Starts and stops the desktop application through static helpers that share the splash form, the
 * license helper, the splash timer and the main form. ApplicationInitialize shows the splash and
 * copies the culture formats. It then builds the main form and registers it with the utility
 * classes, and runs the GlobalUtils startup steps from log cleanup through database connection and
 * theming. A one-second UI timer then polls the license check and disposes the splash once the
 * check is done. EnsureSingleInstance stops a second copy through a named mutex, and
 * ApplicationFinalize closes GlobalUtils and logs the end.
 */
using System;
using System.Windows.Forms;
using System.Resources;

using Draroria.Empire.Utility;
using System.Threading;
using System.Windows.Forms.VisualStyles;
using Garrorio.Studio.Exceptions;
using Garrorio.Studio.BusinessLogic;

using Garrorio.Studio.BusinessLogic.Classes;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Interfaces;
using Garrorio.Studio.Exceptions.Handlers;

using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;
using Garrorio.Studio.Forms.Misc.About;
using Microsoft.Practices.EnterpriseLibrary.Logging;

using Garrorio.Studio.Forms.Main;
using Draroria.Empire.Licensing.Client;



namespace Garrorio.Studio
{
    public static class AppUtils
    {
        /// <summary>
        /// Set each time CreateMainFormAndSetInterfaces runs, so a second call replaces the stored
        /// form.
        /// </summary>
        static Forms.Main.frmMain MainForm;
        static AboutAndSplashForm splash;
        /// <summary>
        /// Stays referenced for the life of the process, so the named mutex is not released while
        /// the first instance runs.
        /// </summary>
        public static Mutex mutex;
        /// <summary>
        /// Created at the start of ApplicationInitialize, before the splash, because the splash
        /// timer polls its IsCheckDone flag.
        /// </summary>
        static private LicenseUtils lutils;
        static System.Windows.Forms.Timer stimer;
        static ActivityBL activityBL;

        /// <summary>
        /// The order matters. The splash appears first, and the culture formats are stored before
        /// any form exists. The main form is registered with the utilities before GlobalUtils runs.
        /// The exception handler is installed only after log cleanup and the restore check.
        /// Settings are read only after the database connection. In the shown DbManager, Filename
        /// is filled by GetConnectionString, so the logged name is known only after a session was
        /// built.
        /// </summary>
        public static frmMain ApplicationInitialize()
        {
            lutils = new LicenseUtils();
            splash = new AboutAndSplashForm();
            splash.ShowSplash();

            frmMain mainForm = null;
            // Taken from the current thread culture; under en-US, for example, this gives "$",
            // "M/d/yyyy" and "dddd, MMMM d, yyyy".
            GeneralUtils.CurrencySymbol = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol;
            GeneralUtils.ShortDatePattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            GeneralUtils.LongDatePattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.LongDatePattern;
            // Turns off the WinForms check that raises InvalidOperationException when a control is
            // touched from a thread other than the one that created it.
            Control.CheckForIllegalCrossThreadCalls = false;
            CreateMainFormAndSetInterfaces(out mainForm);
            GlobalUtils.WriteLog("Init: 1");
            GlobalUtils.DeleteLogFile();
            GlobalUtils.DeleteTempFiles();
            GlobalUtils.CheckForRestore();
            GlobalUtils.WriteLog("Init: 2");
            GlobalUtils.SetExceptionHandler();
            GlobalUtils.WriteLog("Init: 3 Before db connect");
            GlobalUtils.ConnectToDatabase();
            GlobalUtils.WriteLog("Init: 3 Db connected");
            GlobalUtils.WriteLog(GlobalUtils.GetDbManager().Filename);
            GlobalUtils.Initialize();
            GlobalUtils.FormCreated(mainForm);
            GlobalUtils.ApplyTheme(mainForm, UI.Constants.FormType.Content);
            // From here on, every settings change re-applies the auto-logout timeout through
            // OnSettingsChanged.
            GlobalUtils.GetSettings().RegisterListener(OnSettingsChanged);
            GlobalUtils.DeleteEmfFiles();
            GlobalUtils.WriteLog("Init: 4");
            // Started last, so the splash stays up through the whole startup sequence above.
            StartSplashDisposalTimer();

            GlobalUtils.WriteLog("Warning: SMS Integration is disabled in the build!");

            return mainForm;
        }

        /// <summary>
        /// A WinForms timer ticks on the UI thread, here once every 1000 ms.
        /// </summary>
        static private void StartSplashDisposalTimer()
        {
            stimer = new System.Windows.Forms.Timer();
            stimer.Interval = 1000;
            stimer.Tick += new EventHandler(stimer_Tick);
            stimer.Enabled = true;
        }

        static void stimer_Tick(object sender, EventArgs e)
        {
            // Disabled during the handler so no tick fires during the sleep and DoEvents below. It
            // is re-enabled only while the license check is still pending. Example: if the check
            // is done by the first tick at 1000 ms, the splash is disposed about 2000 ms after the
            // timer started.
            stimer.Enabled = false;
            if (lutils.IsCheckDone)
            {
                splash.RefreshLicenseInfo();
                // Blocks the UI thread for one second with the refreshed license info shown.
                // DoEvents then processes pending messages before the splash is disposed.
                Thread.Sleep(1000);
                Application.DoEvents();
                splash.Dispose();
            }
            else
                stimer.Enabled = true;
        }

        public static void OnSettingsChanged()
        {
            CheckAutoLogout();
        }

        public static void CheckAutoLogout()
        {
            // Copies the minutes from the application settings into the auto-logout object each
            // time it is called.
            GlobalUtils.GetAutoLogout().TimeoutMinutes = GlobalUtils.GetSettings().ApplicationSettings.AutoLogoutTimeoutMinutes;
        }

        /// <summary>
        /// Returns true and keeps a newly created, owned mutex when no other instance holds the
        /// name. Otherwise it shows a message, calls Application.Exit and returns false, and the
        /// caller must not go on with startup.
        /// </summary>
        public static bool EnsureSingleInstance()
        {
            string mutexName = "Garrorio Studio.Mutex";
            mutex = null;

            try
            {
                // OpenExisting throws when no mutex of that name exists. Any exception here leaves
                // mutex null, which leads to creating a new one below.
                mutex = Mutex.OpenExisting(mutexName);               
            }
            catch (Exception)
            {
                //Accessing existing mutex failed, continue with code...
            }

            if (mutex == null)
                mutex = new Mutex(true, mutexName);
            else
            {
                MessageBox.Show("Another instance of the application is already running!", "Garrorio Studio");
                Application.Exit();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the end time in UTC. The DateTime is turned into text with the current culture's
        /// format.
        /// </summary>
        public static void ApplicationFinalize()
        {
            GlobalUtils.DoFinalize();
            Logger.Write(DateTime.Now.ToUniversalTime() + ": Application ended.");
        }

        /// <summary>
        /// Every module utility gets the same frmMain as its interact-back interface before
        /// GlobalUtils receives it. A failure in SetMainForm is only reported through Errr, and the
        /// form is still handed back through the out parameter.
        /// </summary>
        public static void CreateMainFormAndSetInterfaces(out frmMain form)
        {
            MainForm = new frmMain();
            GeneralUtils.SetInteractBackInterface(MainForm);
            UIUtils.SetInteractBackInterface(MainForm);
            BLUtils.SetInteractBackInterface(MainForm);
            Garrorio.Studio.Extension.PluginManager.ConfigUtils.SetInteractBackInterface(MainForm);
            Garrorio.Studio.Themes.Utils.SetInteractBackInterface(MainForm);
            Garrorio.Studio.Stock.StockUtils.SetInteractBackInterface(MainForm);
            Garrorio.Studio.Employees.EmployeeUtils.SetInteractBackInterface(MainForm);
            Accounting.Sage.Client.SageClientUtils.SetInteractBackInterface(MainForm);
            Garrorio.Studio.Reports.ReportUtils.SetInteractBackInterface(MainForm);
            Mivetro.SMS.Client.SMSClientUtils.SetInteractBackInterface(MainForm);
            try
            {
                GlobalUtils.SetMainForm(MainForm);
            }
            catch (Exception ex)
            {
                GeneralUtils.Errr(ex.ToString());
            }
            form = MainForm;
        }

        /// <summary>
        /// Lazily creates the helper if ApplicationInitialize has not run yet, and otherwise
        /// returns the instance the splash timer uses.
        /// </summary>
        public static LicenseUtils GetLicenseUtils()
        {
            if (lutils == null)
                lutils = new LicenseUtils();
            return lutils;
        }

        /// <summary>
        /// Lazily created on first request and shared afterwards.
        /// </summary>
        public static ActivityBL GetActivityBL()
        {
            if (activityBL == null)
                activityBL = new ActivityBL();
            return activityBL;
        }
    }
}
