/*
 * Dialog for choosing a year, a month and either all employees or one employee. FormInit fills the
 * three combo boxes and shows the current selection, InputsValid rejects years outside DateTime's
 * range, and Save returns the choice as a new UserSelection through OutputParameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Entity;

using Draroria.Empire.Utility;
using Garrorio.Studio.Employees.Wages.Classes;

namespace Garrorio.Studio.Employees.Wages.Forms.DateSelection
{
    public partial class frmSelection : frmBaseDialog
    {
        /// <summary>
        /// Default shown when fewer than four input parameters arrive; FormInit replaces it
        /// otherwise.
        /// </summary>
        Garrorio.Studio.Employees.Wages.Classes.UserSelection usel = new UserSelection();
        public frmSelection()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            base.FormInit();
            // Expects, in order: the current UserSelection, then the year, month and employee
            // lists.
            if (!(InputParameterList == null || InputParameterList.Count < 4))
            {
                usel = InputParameterList[0] as UserSelection;
                GeneralUtils.ComboBox_Fill(this.cmbYears, InputParameterList[1] as IList, null);
                GeneralUtils.ComboBox_Fill(this.cmbMonths, InputParameterList[2] as IList, null);
                GeneralUtils.ComboBox_Fill(this.cmbEmployees, InputParameterList[3] as IList, null);
            }
            this.cmbYears.Text = usel.Year.ToString();
            // Month is 1-based and SelectedIndex 0-based, so month 3 selects index 2.
            this.cmbMonths.SelectedIndex = usel.Month-1;
            this.cmbEmployees.SelectedIndex = usel.EmployeeSelectedIndex;
            this.cmbYears.Focus();
        }

        protected override bool InputsValid()
        {
            // The accepted range is 1 to 9999, so a typed year such as 0 or 10000 is refused.
            if (cmbYears.GetTextAsInteger() < DateTime.MinValue.Year || cmbYears.GetTextAsInteger() > DateTime.MaxValue.Year)
            {
                EmployeeUtils.GetInteractBackInterface().Warn("Please enter a valid Year!");
                this.cmbYears.Focus();
                return false;
            }

            return base.InputsValid();
        }

        protected override bool Save()
        {
            // Built anew, so the selection passed in is left unchanged.
            UserSelection usel = new UserSelection();
            usel.Year = cmbYears.GetTextAsInteger();
            usel.Month = cmbMonths.SelectedIndex + 1;
            usel.AllEmployees = true;
            // Index 0 or no selection keeps AllEmployees true; any later index selects that single
            // Employee.
            if (cmbEmployees.SelectedIndex > 0) { usel.AllEmployees = false; usel.Employee = cmbEmployees.SelectedItem as Employee; }

            OutputParameter = usel;
            return base.Save();
        }
    }
}
