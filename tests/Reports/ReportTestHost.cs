using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Garrorio.Studio.Extension;
using Garrorio.Studio.Reports;
using Garrorio.Studio.Reports.Interfaces;
using Garrorio.Studio.Tests.BusinessLogic;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Themes;
using RalriNix;

namespace Garrorio.Studio.Tests.Reports
{
    /// <summary>
    /// The host the reports reach through ReportUtils: a BLTestContext's database (the business
    /// logic's host too) and the salon's details. Exceptions handed to it fail the test unless
    /// KeepExceptions is set. Disposing closes the report views left open.
    /// </summary>
    public sealed class ReportTestHost : IInteractBack, IDisposable
    {
        public readonly BLTestContext Context = new BLTestContext();
        public readonly SalonSettings Salon = new SalonSettings();

        /// <summary>
        /// Lets the exceptions the reports hand to the program pass instead of failing the test.
        /// </summary>
        public bool KeepExceptions;

        public ReportTestHost()
        {
            ReportUtils.SetInteractBackInterface(this);
        }

        public RalriNixSession Session { get { return Context.Session; } }

        public Form GetMainForm() { return null; }
        public string GetApplicationTitle() { return "Garrorio Studio"; }
        public Panel GetClientPanel() { return null; }

        /// <summary>
        /// The settings object without loading it from the database, as ModulesTestHost makes it;
        /// reports read only the salon's details, Salon, from it.
        /// </summary>
        public Settings GetSettings()
        {
            Settings settings = (Settings)FormatterServices.GetUninitializedObject(typeof(Settings));
            settings.SalonSettings = Salon;
            return settings;
        }

        public void Info(string Message) { }
        public void Warn(string Message) { }
        public void Errr(string Message) { }
        public void Errr(string Message, string HelpText) { }
        public bool Confirm(string Message) { return true; }
        public bool Confirm(string Message, string HelpText) { return true; }
        public bool ConfirmDelete() { return true; }
        public void HandleException(Exception ex)
        {
            if (!KeepExceptions) throw new Exception("Handled by the program", ex);
        }
        public void ApplyTheme(Form form, FormType type) { }
        public void FormCreated(Form form) { }
        public Garrorio.Studio.UI.Forms.frmBaseDialog GetDialogForm(string formName) { return null; }
        public void SetIsExistValidator<TDataAccess, TEntity>(object find, string property, FormMode mode) { }
        public bool ValidateEntity<TEntity>(object entity) { return true; }
        public bool IsHoliday(DateTime date) { return false; }
        public Theme GetButtonTheme() { return null; }
        public bool CloseDependentForm(string FormName) { return true; }
        public RalriNixSession GetSession() { return Context.Session; }
        public void ShowDemoInfo(string contextMessage) { }

        /// <summary>
        /// The table of the last report view opened whose name is the data source's (or
        /// "Parameters"), as the viewer shows it: column name to the cells of each row.
        /// </summary>
        public static List<Dictionary<string, string>> ShownTable(string name)
        {
            frmReportView view = Application.OpenForms.OfType<frmReportView>().Last();
            DataGridView grid = (DataGridView)view.Viewer.Controls.Find(name, true).Single();
            return grid.Rows.Cast<DataGridViewRow>().Select(row => grid.Columns.Cast<DataGridViewColumn>()
                .ToDictionary(column => column.Name, column => (string)row.Cells[column.Index].Value)).ToList();
        }

        /// <summary>
        /// The value of a report parameter as the viewer shows it.
        /// </summary>
        public static string ShownParameter(string name)
        {
            return ShownTable("Parameters").Single(row => row["Name"] == name)["Value"];
        }

        public void Dispose()
        {
            foreach (frmReportView view in Application.OpenForms.OfType<frmReportView>().ToList())
                view.Close();
            ReportUtils.SetInteractBackInterface(null);
            Context.Dispose();
        }
    }
}
