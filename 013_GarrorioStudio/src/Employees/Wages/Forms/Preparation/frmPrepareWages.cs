/*
 * Builds one wage record per employee for the year and month in the incoming UserSelection and
 * lists them in the body panel through a WageItemsManager. Wages already stored for that month are
 * loaded instead of recalculated and flagged as not preparable, and the status line reports how
 * many there were. On save, only preparable wages are written: inserted when no record exists yet,
 * otherwise updated. RefreshData relies on FormInit having already set the selection and the
 * manager.
 */
#region

using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Employees.Wages.Classes;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Reports;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;

#endregion

namespace Garrorio.Studio.Employees.Wages.Forms.Preparation
{
    public class frmPrepareWages : frmBaseDialog
    {
        #region Data

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private UserSelection us = new UserSelection();
        private WageDA DA = new WageDA(EmployeeUtils.GetSession());

        private WageItemsManager manager;

        #endregion

        #region Initialisation

        public frmPrepareWages()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void FormInit()
        {
            base.FormInit();

            // Replaces the field's default selection; an InputParameter of another type makes this
            // cast throw, and a null one fails on the next line.
            us = (UserSelection) InputParameter;
            Title = "Wages for " + us.Year + " - " + GeneralUtils.GetMonthName(us.Month);

            // Must be created here because RefreshData adds every wage to it and InputsValid and
            // Save read from it.
            manager = new WageItemsManager(BodyPanel);
        }

        protected override void RefreshData()
        {
            IList list = GetEmployeeList();
            int AlreadyPreparedCount = 0;
            foreach (Employee employee in list)
            {
               Wage wage = DA.GetByDateAndEmployee(us.Year, us.Month, employee);
               if (wage != null)
               {
                  // Stored wages stay visible but are skipped by Save, and each one is counted for
                  // the status message.
                  wage.CanPrepare = false;
                  AlreadyPreparedCount++;
               }
               else
                  wage = CreateWage(employee);
               manager.AddItem(wage);
            }
            UpdateStatus(list, AlreadyPreparedCount);
            EmployeeUtils.GetInteractBackInterface().ApplyTheme(this, FormType.Dialog);
        }

        private void UpdateStatus(IList list, int AlreadyPreparedCount)
        {
            // The status is left unchanged when nothing was prepared yet; with 5 employees, 5
            // prepared gives the "all" message and 2 gives the "some" message.
            if (AlreadyPreparedCount > 0)
            {
              if (list.Count == AlreadyPreparedCount)
                 Status = "Wages of all Employees already prepared!";
              else
                 Status = "Wages of some of the Employees already prepared!";
            }
        }

        private Wage CreateWage(Employee employee)
        {
            Wage wage = new Wage();

            wage.Employee = employee;
            wage.Year = us.Year;
            wage.Month = us.Month;
            wage.BasicSalary = employee.BasicSalary;
            wage.HourlyRate = employee.HourlyRate;
            wage.HoursWorked = new AttendanceBL().GetHoursWorked(employee, us.Year, us.Month);
            // For example, a basic salary of 1000 plus 10 hours at a rate of 15 gives 1150.
            wage.AmountPaid = wage.BasicSalary + wage.HoursWorked * wage.HourlyRate;

            return wage;
        }

        private IList GetEmployeeList()
        {
            IList list = null;
            if (us.AllEmployees == true)
                list = (new EmployeeDA(EmployeeUtils.GetSession())).GetActiveEmployeesForWagesPreparation();
            else
            {
                // A single chosen employee is wrapped in a one-item list so RefreshData handles
                // both cases the same way.
                list = new ArrayList();
                list.Add(us.Employee);
            }
            return list;
        }

        protected override bool InputsValid()
        {
            // The base check runs only when every item is valid, because && stops at the first
            // false.
            return manager.ItemsValid() && base.InputsValid();
        }

        protected override bool Save()
        {
            foreach (Wage wage in manager.GetItems())
            {
                if (wage.CanPrepare)
                {
                   wage.ModifiedOn = BLUtils.GetCurrentDateTime();

                   // The store is checked again at save time; CreatedOn is set only on insert,
                   // while ModifiedOn is set on both paths.
                   if (!DA.IsExisting(wage.Year, wage.Month, wage.Employee))
                   {
                       wage.CreatedOn = BLUtils.GetCurrentDateTime();
                       DA.Insert(wage);
                   }
                   else
                       DA.Update(wage);
                }
            }
            return base.Save();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.AutoScroll = true;
            this.BodyPanel.Size = new System.Drawing.Size(807, 388);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(644, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(724, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 415);
            this.ButtonPanel.Size = new System.Drawing.Size(807, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 535);
            this.StatusPanel.Size = new System.Drawing.Size(809, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(809, 531);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Prepare Wages";
            this.TitlePanel.Size = new System.Drawing.Size(807, 27);
            // 
            // frmPrepareWages
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(817, 562);
            this.Name = "frmPrepareWages";
            this.Text = "Prepare Wages";
            this.Title = "Prepare Wages";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
