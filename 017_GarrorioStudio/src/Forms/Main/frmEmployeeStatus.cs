/*
 * Shows one employee's status: their alias in the header, a button that marks them away or back,
 * and a grid of today's allocations. RefreshData takes the Employee from InputParameter and sets
 * the button caption from attendance. The click handlers rely on the employee field it fills, so
 * RefreshData has to run first.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.DataAccess;

namespace Garrorio.Studio.Forms.Main
{
    /// <summary>
    /// Employee Status
    /// </summary>
    public partial class frmEmployeeStatus : frmBase
    {
        #region Constructor

        public frmEmployeeStatus()
        {
            InitializeComponent();
        }

        #endregion

        #region Variables
        private AttendanceBL attendancebl = new AttendanceBL();
        private WalkinBL walkinbl = new WalkinBL();
        private Employee employee;
        #endregion


        private void btnExit_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        protected override void RefreshData()
        {
            employee = (Employee)InputParameter;
            PnlHeader.Caption = employee.Alias;

            if (attendancebl.IsAvailable(employee))
                btnStatus.Caption = "Away";
            else
                btnStatus.Caption = "Return";
            SetAllocationInfo();
        }

        private void SetAllocationInfo()
        {
            gdAllocation.RefreshRows(walkinbl.GetEmployeeAllocations(employee, BLUtils.GetCurrentDateTime().Date));
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            // The caption holds the state: "Away" means the employee is available, so a click
            // marks them away and shows "Return"; any other caption marks them returned.
            if (btnStatus.Caption.Equals("Away"))
            {
                btnStatus.Caption = "Return";
                attendancebl.Away(employee);
            }
            else
            {
                btnStatus.Caption = "Away";
                attendancebl.Return(employee);
            }
            Result = true;
        }

        private void btnLogoff_Click(object sender, EventArgs e)
        {
            // Output and Result are set and the form closed only if Logout succeeds; otherwise the
            // form stays open unchanged.
            if (attendancebl.Logout(employee))
            {
                OutputParameter = EmployeeStatus.LogedOff;
                Result = true;
                CloseForm();
            }
        }
    }
}
