/*
 * Shows one month's wages in a grid and lets the user prepare, edit, delete or re-filter them. The
 * Selection field holds the year, the month and whether one employee is chosen; FormInit sets it,
 * SelectPeriod replaces it, and RefreshData turns it into a filter for WageDA and rebinds the
 * grid. The prepare and edit paths open modal child forms and reload the list only when those
 * forms report success.
 */
using System;
using System.Collections;
using Draroria.Empire.Utility;
using RalriNix;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Employees.Wages.Classes;
using Garrorio.Studio.Employees.Wages.Forms.DateSelection;
using Garrorio.Studio.Employees.Wages.Forms.Edit;
using Garrorio.Studio.Employees.Wages.Forms.Preparation;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;

namespace Garrorio.Studio.Employees.Wages.Forms
{
    /// <summary>
    /// Lists the wages of one month (for all employees or one), prepares the month's wages
    /// through frmPrepareWages and edits one wage through frmWageEdit.
    /// </summary>
    public partial class frmWages : frmBaseContent, IAccessRight
    {
        /// <summary>
        /// Created once per form with a session from EmployeeUtils, and shared by RefreshData and
        /// Delete.
        /// </summary>
        WageDA DA = new WageDA(EmployeeUtils.GetSession());
        UserSelection Selection = new UserSelection();
        /// <summary>
        /// Holds the most recently loaded wages; each refresh replaces it.
        /// </summary>
        IList WagesList = new ArrayList();

        public frmWages()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            base.FormInit();
            // The screen opens on the current month for all employees.
            Selection.Year = BLUtils.GetCurrentDateTime().Year;
            Selection.Month = BLUtils.GetCurrentDateTime().Month;
            Selection.AllEmployees = true;
        }

        protected override void RefreshData()
        {
            base.RefreshData();
            TitlePanel.Caption = "Wages for " + Selection.Year + " - " + GeneralUtils.GetMonthName(Selection.Month);

            // All conditions are ANDed, so only wages matching both the year and the month are
            // returned, further narrowed to one employee when one is chosen.
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("Year", Selection.Year));
            filter.Add(new EqualsFilter("Month", Selection.Month));
            // With AllEmployees false, Selection.Employee must be set, since its Id is read here.
            if (!Selection.AllEmployees)
                filter.Add(new EqualsFilter("EmployeeId", Selection.Employee.Id));

            WagesList = DA.FindAll(filter);
            // The grid is rebound from the whole freshly loaded list each time.
            grdWages.RefreshRows(WagesList);
        }

        /// <summary>
        /// Prepares the wages of the selected month; wages already prepared stay as they are.
        /// </summary>
        protected override void New()
        {
            using (frmPrepareWages frm = new frmPrepareWages())
            {
                if (frm.Execute(FormMode.New, Selection))
                    RefreshData();
            }
        }

        protected override void Edit()
        {
            // Editing stops with a warning unless the selection check passes.
            if (!IsSelectionValid())
            {
                EmployeeUtils.GetInteractBackInterface().Warn("Please select a valid Wage!");
                return;
            }

            using (frmWageEdit frm = new frmWageEdit())
            {
                // The selected row item is handed over as the wage to edit; the list is reloaded
                // only when the editor reports success.
                if (frm.Execute(FormMode.Edit, GetSelectedEntity()))
                    RefreshData();
            }
        }

        public override object GetSelectedEntity()
        {
            return grdWages.GetSelectedRowItem();
        }

        protected override void Delete()
        {
            // Deletes through the same DA; this method does not reload the grid itself.
            DA.Delete(GetSelectedEntity() as Wage);
        }

        private void btnPeriod_Click(object sender, EventArgs e)
        {
            SelectPeriod();
        }

        /// <summary>
        /// frmSelection takes the current selection and the year, month and employee lists; the
        /// first employee entry stands for all employees.
        /// </summary>
        private void SelectPeriod()
        {
            IList years = new ArrayList();
            // Covers the current year and the four before it, five entries in all: for current
            // year Y the list is Y-4 through Y.
            for (int year = BLUtils.GetCurrentDateTime().Year - 4; year <= BLUtils.GetCurrentDateTime().Year; year++)
                years.Add(year);

            IList months = new ArrayList();
            for (int month = 1; month <= 12; month++)
                months.Add(GeneralUtils.GetMonthName(month));

            IList employees = new ArrayList();
            // Index 0 is the all-employees placeholder, which is why EmployeeSelectedIndex is set
            // to 0 below when AllEmployees is true.
            employees.Add("- All Employees -");
            foreach (Employee employee in new EmployeeDA(EmployeeUtils.GetSession()).GetActiveEmployeesForWagesPreparation())
                employees.Add(employee);

            // Passed as one list in the order selection, years, months, employees.
            IList inputs = new ArrayList();
            inputs.Add(Selection);
            inputs.Add(years);
            inputs.Add(months);
            inputs.Add(employees);

            using (frmSelection frm = new frmSelection())
            {
                if (frm.Execute(FormMode.Select, inputs))
                {
                    Selection = frm.OutputParameter as UserSelection;
                    // Recomputed against this employees list: 0 for all employees, otherwise the
                    // employee's position, which is at least 1 because of the placeholder.
                    Selection.EmployeeSelectedIndex = Selection.AllEmployees ? 0 : employees.IndexOf(Selection.Employee);
                    RefreshData();
                }
            }
        }

        #region IAccessRight Members

        public override string GetFormId()
        {
            return "{CFDBF42E-CB8C-437B-9C2A-892618CD8D82}";
        }

        public bool IsEnabled()
        {
            // Always returns true.
            return true;
        }

        public string GetResourceId()
        {
            // Uses the same fixed id returned by GetFormId.
            return GetFormId();
        }

        public string GetDisplayName()
        {
            return "Wages";
        }

        public string GetGroupName()
        {
            return "Employees";
        }

        #endregion
    }
}
