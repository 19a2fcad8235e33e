/*
 * Confirms a walk-in visit. RefreshData reads the WalkinParameterModel passed in as input, sums
 * the selected services' minutes into a start and end time, and shows either the captured image or
 * a name caption. The employee button opens an employee picker in select mode and tests that
 * employee against this time window and attendance, which sets the waiting time and whether
 * In-service is enabled. Each outcome button stamps a status on the same model, hands it back as
 * OutputParameter and closes through Done. The click handlers rely on walkinparam being assigned
 * by RefreshData, because it is null before that.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Controls;
using Garrorio.Studio.BusinessLogic.Others;
using System.Drawing.Drawing2D;

namespace Garrorio.Studio.Forms.Main
{
    public partial class frmWalkinConfirm : frmBaseDialog
    {
        /// <summary>
        /// The input model is cast rather than copied, so every change made here lands on the
        /// caller's object.
        /// </summary>
        WalkinParameterModel walkinparam;
        EmployeeBL employeebl = new EmployeeBL();
        AttendanceBL attendancebl = new AttendanceBL();

        public frmWalkinConfirm()
        {
            InitializeComponent();
            this.dgServices.GridMode = GridMode.Edit;
        }

        protected override void RefreshData()
        {
            // In-service stays disabled until a picked employee passes both availability checks in
            // btnEmployee_Click.
            this.btnInservice.Enabled = false;

            this.walkinparam = (WalkinParameterModel)this.InputParameter;

            // For services of 30 and 45 minutes the total is 75, so EndTime is StartTime plus 75
            // minutes; with no services EndTime equals StartTime.
            int timeInService = 0;
            foreach (SelectedService selService in walkinparam.SelectedServices)
                        timeInService += selService.Service.Time;
            this.walkinparam.StartTime = BLUtils.GetCurrentDateTime();
            this.walkinparam.EndTime = this.walkinparam.StartTime.AddMinutes(timeInService);
            this.walkinparam.WaitingTime = 0;

            // Free-hand walk-ins show their image, other walk-ins show the identifier text, and
            // any other type shows the client's first and last name.
            if (this.walkinparam.Type == WalkinType.Walkin)
            {
                if (this.walkinparam.IdentifierType == ClientIdentifier.IdentifierType.FreeHand)
                {
                    this.imgWakin.Image = this.walkinparam.Image;
                    SetWalkinNameVisible(false);
                }
                else
                {
                    this.pnlClientInfo.Caption = this.walkinparam.IdentifierText;
                    SetWalkinNameVisible(true);
                }
            }
            else
            {
                SetWalkinNameVisible(true);
                this.pnlClientInfo.Caption = this.walkinparam.Client.FirstName + " " + this.walkinparam.Client.LastName;
            }

            this.dgServices.RefreshRows(this.walkinparam.SelectedServices);
            this.lblMsg.Text = "Assign an employee to calculate the Waiting Time.";
            this.lblEmployee.Text = "Employee: <No Employee>";
            this.lblWaitingTime.Text = "Expected Waiting Time: <Not Available>";
        }

        /// <summary>
        /// The image and the name panel fill the same top strip, so exactly one of them is visible.
        /// </summary>
        private void SetWalkinNameVisible(bool isvisibele)
        {
            this.imgWakin.Visible = !isvisibele;
            this.pnlClientInfo.Visible = isvisibele;
        }

        private void btnEmployee_Click(object sender, EventArgs e)
        {
            frmEmployeeList frm = new frmEmployeeList();
            object EmpObj = null;

            // If the picker is cancelled, the previous employee, message and waiting time stay as
            // they were.
            if (frm.Execute(FormMode.Select, null, out EmpObj))
            {
                Employee emp = (Employee)EmpObj;
                this.walkinparam.Employee = emp;
                this.lblEmployee.Text = "Employee : " + emp.Alias;

                int waitingTime = 0;
                bool check = employeebl.IsAvailableforService(emp, walkinparam.StartTime, walkinparam.EndTime, ref waitingTime);
                // The employee must pass both the time-window check and the attendance check; if
                // either fails, In-service is disabled.
                if (check && attendancebl.IsAvailable(emp))
                {
                    this.walkinparam.WaitingTime = 0;
                    this.lblMsg.Text = "Service available now.";
                    this.btnInservice.Enabled = true;
                }
                else
                {
                    // The wait is stored only when the employee cannot take the visit now.
                    // Otherwise it is reset to 0, so the label below shows 0 minutes.
                    this.walkinparam.WaitingTime = waitingTime;
                    this.btnInservice.Enabled = false;
                    this.lblMsg.Text = "Service in not available now.  Wait or Return?";
                }
                // A wait of 20 gives "Expected Waiting Time: 20Minutes", with no space before the
                // unit.
                this.lblWaitingTime.Text = "Expected Waiting Time: " + this.walkinparam.WaitingTime.ToString() + "Minutes";
            }
        }

        private void btnInservice_Click(object sender, EventArgs e)
        {
            // The three outcome handlers differ only in the status they set.
            this.walkinparam.Status = WalkinStatus.Inservice;
            OutputParameter = this.walkinparam;
            this.Done();
        }

        private void btnWait_Click(object sender, EventArgs e)
        {
            this.walkinparam.Status = WalkinStatus.Waiting;
            OutputParameter = this.walkinparam;
            this.Done();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.walkinparam.Status = WalkinStatus.Returned;
            OutputParameter = this.walkinparam;
            this.Done();
        }

        /// <summary>
        /// Save does no work and reports success; the walk-in's outcome is handed back through
        /// OutputParameter in the click handlers.
        /// </summary>
        protected override bool Save()
        {
            return true;
        }
    }
}
