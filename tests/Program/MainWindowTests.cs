using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Garrorio.Studio.Forms.Main;
using Garrorio.Studio.UI.Widgets;
using Xunit;

namespace Garrorio.Studio.Tests.Program
{
    /// <summary>
    /// The program's start as Program.Main runs it (AppUtils.ApplicationInitialize), against the
    /// database the build makes from 017_GarrorioStudio/Database/Garrorio.Supercut.sql, put where
    /// DbManager opens it.
    /// </summary>
    [Collection("UI")]
    public class MainWindowTests
    {
        private static frmMain main;

        internal static frmMain Main()
        {
            if (main == null)
            {
                string db = DbManager.GetInstance().GetDatabaseFilePath();
                Directory.CreateDirectory(Path.GetDirectoryName(db));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Garrorio.Supercut.mdb"), db, true);
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

                main = AppUtils.ApplicationInitialize();
                // The appointment book asks for a login as the window opens: the administrator is
                // signed in, as the login dialog does for Administrator and the PIN.
                GlobalUtils.CurrentLoggedInEmployee = new Garrorio.Studio.Entity.Employee { FirstName = "Administrator", IsAdministrator = true };
                main.Show();
                Application.DoEvents();
                // The splash closes itself from a timer once the licence check is done; it is
                // waited for so that it does not close in a screen's dialog (the screen then hangs).
                for (DateTime until = DateTime.Now.AddSeconds(30); Application.OpenForms.OfType<Garrorio.Studio.Forms.Misc.About.AboutAndSplashForm>().Any() && DateTime.Now < until; )
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
            // Other tests hand the static hosts and the data access to databases of their own;
            // the program's are put back as AppUtils and DbManager set them.
            Draroria.Empire.Utility.GeneralUtils.SetInteractBackInterface(main);
            Garrorio.Studio.UI.UIUtils.SetInteractBackInterface(main);
            Garrorio.Studio.BusinessLogic.BLUtils.SetInteractBackInterface(main);
            Garrorio.Studio.Extension.PluginManager.ConfigUtils.SetInteractBackInterface(main);
            Garrorio.Studio.Stock.StockUtils.SetInteractBackInterface(main);
            Garrorio.Studio.Employees.EmployeeUtils.SetInteractBackInterface(main);
            Garrorio.Studio.Reports.ReportUtils.SetInteractBackInterface(main);
            Garrorio.Studio.DataAccess.DA.GetInstance().Session = GlobalUtils.GetSession();
            Garrorio.Studio.DataAccess.DAFactory.SetFactory(Garrorio.Studio.DataAccess.DA.GetInstance());
            return main;
        }

        private static T Field<T>(string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Main());
        }

        [Fact]
        public void InitialisationBuildsTheMainWindowWithItsBars()
        {
            frmMain form = Main();

            Assert.Same(form, GlobalUtils.GetMainForm());
            Assert.Equal("Garrorio Studio", form.Text);
            Assert.Equal(new[] { "Main", "Tools", "Stock", "Setup" },
                new[] { Field<ccBar>("MainBar").HeaderButton.Caption, Field<ccBar>("ToolsBar").HeaderButton.Caption, Field<ccBar>("StockBar").HeaderButton.Caption, Field<ccBar>("SetupBar").HeaderButton.Caption });
            Assert.Equal("Appointments", Field<ccOutlookButton>("btnAppointments").Caption);
            Assert.Equal("Stocktake", Field<ccOutlookButton>("btnStockTaking").Caption);
            Assert.Equal("Resources", Field<ccOutlookButton>("btnResources").Caption);
        }

        /// <summary>
        /// Clicks every button of the side bars and the footer's Attendance button through the
        /// handlers the main window attached. Modal screens are closed as soon as they show.
        /// </summary>
        [Fact]
        public void EachButtonOpensItsScreenWithoutAnException()
        {
            frmMain form = Main();
            List<Exception> errors = new List<Exception>();
            ThreadExceptionEventHandler record = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += record;
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 300 };
            closer.Tick += (s, e) =>
            {
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms)
                    open.Add(f);
                foreach (Form f in open)
                    if (f.Modal)
                        f.Close();
            };
            closer.Start();
            try
            {
                MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (FieldInfo field in typeof(frmMain).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (field.FieldType != typeof(ccOutlookButton) && field.Name != "btnAttendance")
                        continue;
                    try
                    {
                        onClick.Invoke(field.GetValue(form), new object[] { EventArgs.Empty });
                        Application.DoEvents();
                    }
                    catch (TargetInvocationException ex)
                    {
                        errors.Add(new Exception(field.Name, ex.InnerException));
                    }
                }
            }
            finally
            {
                closer.Stop();
                Application.ThreadException -= record;
            }
            Assert.Empty(errors);
            // The roster opens only when there are employees; the new database has none.
            List<string> screens = new List<string>();
            foreach (Form screen in form.GetFormsList())
                screens.Add(screen.GetType().Name);
            screens.Sort(StringComparer.Ordinal);
            Assert.Equal(new[] { "frmAppointmentBook", "frmPointOfSale", "frmWalkinManager", "frmExpenses", "frmClients",
                "frmReports", "frmWages", "frmBackup", "frmProducts", "frmOrderProducts", "frmStocktake",
                "frmEmployeesList", "frmServices", "frmSkills", "frmEmployeeSkills", "frmResource", "frmPackages", "frmSageConsolidation" }.OrderBy(n => n, StringComparer.Ordinal), screens);
        }
    

        [Fact]
        public void CalendarPreselectsTodayAndGivesBackTheDate()
        {
            Main();
            frmCalendar calendar = new frmCalendar();
            MethodInfo refresh = typeof(frmCalendar).GetMethod("RefreshData", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo save = typeof(frmCalendar).GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic);

            refresh.Invoke(calendar, null);
            Assert.True((bool)save.Invoke(calendar, null));
            Assert.Equal(DateTime.Today, calendar.OutputParameter);
            calendar.Dispose();
        }
    }
}
