/*
 * Lets an employee picked from a combo sign in, sign out, go away or return after entering a PIN.
 * FormInit fills the combo with a placeholder at index 0 followed by the employees from
 * GetActiveStylists, then RefreshMode asks AttendanceBL for the employee's state and sets the
 * status text, the time labels and both buttons. ActiveCommand holds the action the main button
 * runs, and the extra button switches it to Away or Return before running it. DoCommand checks the
 * selection and PIN, calls the matching AttendanceBL action, then refreshes, waits a second and
 * calls Popout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Employees.Attendances
{
    public partial class frmEmployeeAttendance : frmBasePopup
    {
        #region Members

        /// <summary>
        /// Serves every attendance query and action on this form: state checks, last entries, and
        /// the four actions.
        /// </summary>
        private AttendanceBL BL = new AttendanceBL();
        private EmployeeBL eBL = new EmployeeBL();
        /// <summary>
        /// A second EmployeeBL, used only for the PIN check in SelectionValid; eBL fills the combo.
        /// </summary>
        private EmployeeBL bl = new EmployeeBL();
        /// <summary>
        /// Backing field for ActiveCommand; set it through the property so the main button's
        /// visibility, caption and image stay in step.
        /// </summary>
        private UserCommand activeCommand;

        #endregion

        #region Attributes

        public UserCommand ActiveCommand
        {
            get
            {
                return activeCommand;
            }
            // The caption comes from the enum name, so SignIn shows "SignIn" and replaces the
            // designer's "Sign In". Only SignIn and SignOut change the image; Away and Return keep
            // whatever image the button already had.
            set 
            {
                activeCommand = value;

                //Hide the button if no command is selected
                if(activeCommand == UserCommand.None)
                    btnCommand.Hide();
                else
                    btnCommand.Show();

                //Change button caption
                btnCommand.Caption = activeCommand.ToString();

                //Change button image
                if (value == UserCommand.SignIn)
                    SetButtonImage(btnCommand, picLogin.Image);
                else if (value == UserCommand.SignOut)
                    SetButtonImage(btnCommand, picLogout.Image);
            }
        }

        #endregion

        #region Constructor & Destructor

        public frmEmployeeAttendance()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void FormInit()
        {
            base.FormInit();
            // The combo must be filled before RefreshMode reads SelectedIndex; setting index 0 in
            // FillCombo can already fire SelectedIndexChanged and run RefreshMode through the
            // handler.
            FillCombo();
            RefreshMode();
        }

        private void btnCommand_Click(object sender, EventArgs e)
        {
            DoCommand();
        }

        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshMode();
        }

        /// <summary>
        /// Rebuilds the display from AttendanceBL each time the selection changes or an action
        /// finishes, so the UI always mirrors stored state rather than tracking it locally.
        /// </summary>
        private void RefreshMode()
        {
            //Reset controls
            ResetControls();

            Employee employee;
            Garrorio.Studio.Entity.Attendance attendance;

            //Abort if nothing is selected
            if (cmbEmployee.SelectedIndex == 0)
            {
                // Only the buttons are hidden here; ActiveCommand keeps its previous value, and
                // DoCommand is still guarded by SelectionValid.
                btnCommand.Hide();
                btnXtraCommand.Hide();
                return;
            }

            if (cmbEmployee.SelectedIndex > 0)
            {
                employee = (Employee)(cmbEmployee.SelectedItem as ImageComboBoxItem).InternalObject;

                if (employee != null)
                {
                    txtPIN.Enabled = true;                    

                    // A signed-in employee gets SignOut on the main button, and the extra button
                    // offers Away or Return depending on IsAvailable.
                    if (BL.IsSignedIn(employee))
                    {
                        lblStatus.Text = "Status: Signed In";
                        lblStatus.ForeColor = Color.DarkGreen;

                        //Get Last Login Entry
                        attendance = BL.GetLastLoginEntry(employee);
                        // With no login entry found, the time labels stay empty from
                        // ResetControls.
                        if (attendance != null)
                        {
                            lblLoginInfo.Text = GeneralUtils.FormatDateTime(attendance.ActionTime);
                            lblLogoutInfo.Text = "- Not Signed Out -";
                        }

                        //Set away/return button
                        if (BL.IsAvailable(employee))
                        {
                            btnXtraCommand.Caption = "Away";
                            SetButtonImage(btnXtraCommand, picAway.Image);
                            btnXtraCommand.Show();
                        }
                        else
                        {
                            lblStatus.Text += " [Away]";
                            btnXtraCommand.Caption = "Return";
                            SetButtonImage(btnXtraCommand, picReturn.Image);
                            btnXtraCommand.Show();
                        }

                        ActiveCommand = UserCommand.SignOut;
                    }
                    else
                    {
                        // A signed-out employee gets SignIn and no extra button; the last login
                        // and logout times are both shown when present.
                        lblStatus.Text = "Status: Signed Out";
                        lblStatus.ForeColor = Color.OrangeRed;
                        btnXtraCommand.Hide();

                        //Get Last Login Entry
                        attendance = BL.GetLastLoginEntry(employee);
                        if (attendance != null)
                            lblLoginInfo.Text = GeneralUtils.FormatDateTime(attendance.ActionTime);

                        //Get Last Logout Entry
                        attendance = BL.GetLastLogoutEntry(employee);
                        if (attendance != null)
                            lblLogoutInfo.Text = GeneralUtils.FormatDateTime(attendance.ActionTime);

                        ActiveCommand = UserCommand.SignIn;
                    }
                }
            }
        }

        //Reset UI elements
        private void ResetControls()
        {
            // The PIN box stays disabled until RefreshMode finds an employee behind the selected
            // item.
            txtPIN.Enabled = false;
            
            lblStatus.Text = "- No Employee Selected -";
            lblStatus.ForeColor = Color.Gray;

            lblLoginInfo.Text = String.Empty;
            lblLogoutInfo.Text = String.Empty;
        }

        //Set button Image
        private void SetButtonImage(ccImageButton button, Image image)
        {
            button.Image = image;
            // Adds 8 pixels of height around the image, so a 32 by 32 image gives a 40 high, 32
            // wide image area.
            button.ImageHeight = image.Height + 8;
            button.ImageWidth = image.Width;
        }

        /// <summary>
        ///    Fill stylist names in combo
        /// </summary>
        private void FillCombo()
        {
            //First item
            cmbEmployee.Items.Clear();
            // The placeholder carries no employee; index 0 is treated as no selection in
            // RefreshMode, SelectionValid and GetSelectedEmployee.
            cmbEmployee.Items.Add(new ImageComboBoxItem("- Select Employee -", null, ImageTextPositioning.ImageThenText));

            foreach (Employee employee in eBL.GetActiveStylists())
            {
                ImageComboBoxItem item = new ImageComboBoxItem(employee.GetFullName(), eBL.GetEmployeePhoto(employee), ImageTextPositioning.ImageThenText);
                item.InternalObject = employee;
                cmbEmployee.Items.Add(item);
            }

            cmbEmployee.SelectedIndex = 0;
        }

        //Log in or Log out depending on the mode
        private void DoCommand()
        {
            // An invalid selection or PIN only shows a warning; UserCommand.None matches no case
            // and does nothing.
            if (SelectionValid())
            {
                switch (ActiveCommand)
                {
                    case UserCommand.SignIn:
                        BL.Login(GetSelectedEmployee());
                        RefreshAndPopout();
                        break;
                    case UserCommand.SignOut:
                        BL.Logout(GetSelectedEmployee());
                        RefreshAndPopout();
                        break;
                    case UserCommand.Away:
                        BL.Away(GetSelectedEmployee());
                        RefreshAndPopout();
                        break;
                    case UserCommand.Return:
                        BL.Return(GetSelectedEmployee());
                        RefreshAndPopout();
                        break;
                }
            }
        }

        //Refresh mode and popout window after a second
        private void RefreshAndPopout()
        {
            // DoEvents lets the refreshed labels paint before the one second Sleep, which blocks
            // the UI thread, so the new status is visible before the popup closes.
            RefreshMode();
            Application.DoEvents();
            System.Threading.Thread.Sleep(1000);
            Popout();
        }

        public bool SelectionValid()
        {
            if (cmbEmployee.SelectedIndex == 0)
            {
                EmployeeUtils.GetInteractBackInterface().Warn("Please select a valid Employee!");
                return false;
            }

            // The entered text is checked against the selected employee; txtPIN accepts integers
            // of at most 8 characters.
            if (!bl.IsPINValid(GetSelectedEmployee(), txtPIN.Text))
            {
                EmployeeUtils.GetInteractBackInterface().Warn("The PIN is not correct! Please reenter.");
                txtPIN.Focus();
                return false;
            }

            return true;
        }

        public Employee GetSelectedEmployee()
        {
            // Returns null for the placeholder so callers such as XtraCommandClicked can skip
            // work.
            if (cmbEmployee.SelectedIndex == 0)
                return null;
			else
            return (Employee)(cmbEmployee.SelectedItem as ImageComboBoxItem).InternalObject;
        }

        /// <summary>
        /// The away or return choice is made from current availability at click time, not from the
        /// extra button's caption. After the action, RefreshMode sets ActiveCommand back to SignOut
        /// while the employee stays signed in.
        /// </summary>
        private void XtraCommandClicked()
        {
            //Get Selected Employee
            Employee employee = GetSelectedEmployee();
            if (employee != null)
            {
                if (BL.IsAvailable(employee))
                    ActiveCommand = UserCommand.Away;
                else
                    ActiveCommand = UserCommand.Return;

                DoCommand();
            }
        }

        private void btnXtraCommand_Click(object sender, EventArgs e)
        {
            XtraCommandClicked();
        }

        #endregion
    }
}
