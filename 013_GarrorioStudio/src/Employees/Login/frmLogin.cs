/*
 * Shows a login dialog where a user identifies as an employee in one of two ways: by picking a
 * name from an image combo box and, if needed, typing a PIN, or by scanning a fingerprint.
 * FormInit fills the combo from the active stylists and then registers the form as the fingerprint
 * listener, and FormFinalize unregisters it. Both paths end the same way: the chosen Employee goes
 * into OutputParameter, Result is set true and the form closes. The combo list has a fixed shape
 * that GetSelectedEmployee and the selection handler rely on: a placeholder first, then the
 * stylists, then an Administrator entry last.
 */
namespace Garrorio.Studio.Employees.Login
{
    using Draroria.Empire.Biometrics.Fingerprint;
    using Draroria.Empire.Biometrics.Fingerprint.Classes;
    using Draroria.Empire.Biometrics.Fingerprint.Interfaces;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Garrorio.Studio.BusinessLogic;
    using Garrorio.Studio.Entity;
    using Garrorio.Studio.Extension;
    using Garrorio.Studio.UI;
    using Garrorio.Studio.UI.Constants;
    using Garrorio.Studio.UI.Dialogs;
    using Garrorio.Studio.UI.Forms;
    using Garrorio.Studio.UI.Widgets;

    public class frmLogin : frmBaseDialog, IFingerprintActiveListener
    {
        private IContainer components = null;
        private ccImageComboBox cmbEmployee;
        private ccGradientPanel ccGradientPanel1;
        private ccMessageLabel ccMessageLabel1;
        private EmployeeBL employeeBL = new EmployeeBL();
        private ccGradientPanel pnlFingerprintStatus;
        /// <summary>
        /// Stylists loaded by FillCombo. OnGetTemplate searches only this list, so it must be
        /// filled before any fingerprint event arrives.
        /// </summary>
        private IList ActiveStylists;
        private EmployeeBL bl = new EmployeeBL();
        /// <summary>
        /// PIN typed into the number dialog, written through its out argument and checked by
        /// InputsValid. It is set to empty for an employee who has no PIN.
        /// </summary>
        private string pin;

        public frmLogin()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public Employee GetSelectedEmployee()
        {
            // The last combo item is the Administrator entry, which carries no Employee object.
            // For example, with 3 stylists there are 5 items, and index 4 yields a new
            // administrator whose PIN comes from the application settings.
            if ((this.cmbEmployee.SelectedIndex < (this.cmbEmployee.Items.Count - 1)) == false)
            {
                Employee employee = new Employee
                {
                    FirstName = "Administrator",
                    PIN = Garrorio.Studio.Extension.Settings.GetInstance().ApplicationSettings.AdministrativePIN,
                    IsAdministrator = true
                };
                return employee;
            }
            // Any other index returns the Employee stored on the item. The placeholder at index 0
            // has none, which is why the selection handler checks SelectedIndex > 0 before calling
            // this.
            return (((this.cmbEmployee.SelectedItem as ImageComboBoxItem).InternalObject as Employee));
        }

        private void InitializeComponent()
        {
            this.cmbEmployee = new Garrorio.Studio.UI.Widgets.ccImageComboBox();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccMessageLabel1 = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.pnlFingerprintStatus = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            base.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.ccMessageLabel1);
            this.BodyPanel.Controls.Add(this.cmbEmployee);
            this.BodyPanel.Controls.Add(this.pnlFingerprintStatus);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Size = new Size(0x22e, 0xaf);
            // 
            // btnDone
            // 
            this.btnDone.Location = new Point(0x18b, 3);
            this.btnDone.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(0x1db, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new Point(0, 0xcd);
            this.ButtonPanel.Size = new Size(0x22e, 0x72);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new Point(4, 0x145);
            this.StatusPanel.Size = new Size(560, 0x17);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new Size(560, 0x141);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Login";
            this.TitlePanel.Size = new Size(0x22e, 30);
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.BindingProperty = null;
            this.cmbEmployee.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbEmployee.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEmployee.FirstItemIsDataItem = false;
            this.cmbEmployee.FormattingEnabled = true;
            this.cmbEmployee.GradientColor1 = Color.FromArgb(0xe7, 0xe7, 0xe7);
            this.cmbEmployee.GradientColor2 = Color.FromArgb(0xe7, 0xe7, 0xe7);
            this.cmbEmployee.ItemHeight = 0x20;
            this.cmbEmployee.Location = new Point(0xae, 0x10);
            this.cmbEmployee.MaxDropDownItems = 12;
            this.cmbEmployee.MaxImageWidth = 70;
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new Size(0x171, 0x26);
            this.cmbEmployee.StretchImage = true;
            this.cmbEmployee.TabIndex = 0;
            this.cmbEmployee.XtraInfo = null;
            this.cmbEmployee.SelectedIndexChanged += new EventHandler(this.cmbEmployee_SelectedIndexChanged);
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = BorderType.Style3D;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Employee";
            this.ccGradientPanel1.Font = new Font("Verdana", 10f, FontStyle.Bold);
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = Color.FromArgb(250, 250, 0xfe);
            this.ccGradientPanel1.GradientColor2 = Color.FromArgb(210, 210, 0xd6);
            this.ccGradientPanel1.Location = new Point(15, 0x10);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new Size(0x99, 0x27);
            this.ccGradientPanel1.TabIndex = 11;
            this.ccGradientPanel1.TextAlign = HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // ccMessageLabel1
            // 
            this.ccMessageLabel1.Caption = "Fingerprint recognition is enabled.  You can use the fingerprint reader to validate your Identity, or select an employee from the list and enter the PIN.";
            this.ccMessageLabel1.ForeColor = Color.Black;
            this.ccMessageLabel1.Location = new Point(0x10, 0x42);
            this.ccMessageLabel1.Name = "ccMessageLabel1";
            this.ccMessageLabel1.Size = new Size(0x20f, 0x37);
            this.ccMessageLabel1.TabIndex = 12;
            this.ccMessageLabel1.Text = "Fingerprint recognition is enabled.  You can use the fingerprint reader to validate your Identity, or select an employee from the list and enter the PIN.";
            this.ccMessageLabel1.ToolTipText = null;
            // 
            // pnlFingerprintStatus
            // 
            this.pnlFingerprintStatus.BorderType = BorderType.Style3D;
            this.pnlFingerprintStatus.BorderWidth = 4;
            this.pnlFingerprintStatus.Caption = "Fingerprint Status: No entries";
            this.pnlFingerprintStatus.Font = new Font("Verdana", 10f, FontStyle.Bold);
            this.pnlFingerprintStatus.GradientAngle = 0;
            this.pnlFingerprintStatus.GradientColor1 = Color.FromArgb(250, 250, 0xfe);
            this.pnlFingerprintStatus.GradientColor2 = Color.FromArgb(210, 210, 0xd6);
            this.pnlFingerprintStatus.Location = new Point(0x13, 0x81);
            this.pnlFingerprintStatus.Name = "pnlFingerprintStatus";
            this.pnlFingerprintStatus.Size = new Size(0x20c, 0x21);
            this.pnlFingerprintStatus.TabIndex = 2;
            this.pnlFingerprintStatus.TextAlign = HorizontalAlignment.Center;
            this.pnlFingerprintStatus.ToolTipText = null;
            this.pnlFingerprintStatus.Transparent = false;
            this.pnlFingerprintStatus.XtraInfo = null;
            // 
            // frmLogin
            // 
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x238, 0x160);
            base.DoneOnEnterKey = true;
            base.Name = "frmLogin";
            base.ShowInTaskbar = true;
            this.Text = "Login";
            base.Title = "Login";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        protected override bool InputsValid()
        {
            // Checks the typed PIN against the selected employee through the business layer. For
            // the Administrator entry, the PIN compared is the settings PIN set in
            // GetSelectedEmployee.
            if (this.bl.IsPINValid(this.GetSelectedEmployee(), this.pin))
            {
                return true;
            }
            EmployeeUtils.GetInteractBackInterface().Warn("The PIN entered is not correct!");
            // Focus returns to the combo so the user can choose again after the warning.
            this.cmbEmployee.Focus();
            return false;
        }

        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the placeholder, so this guard also makes both the reset to 0 after a
                // wrong PIN and the initial selection in FillCombo do nothing.
                if (this.cmbEmployee.SelectedIndex > 0)
                {
                    Employee selectedEmployee = this.GetSelectedEmployee();
                    // An employee without a PIN is logged in as soon as they are selected.
                    if (!selectedEmployee.HasPIN)
                    {
                        this.pin = string.Empty;
                        this.OutputParameter = selectedEmployee;
                        this.Result = true;
                        this.CloseForm();
                    }
                    else
                    {
                        NumberDialog dialog = new NumberDialog(this.cmbEmployee) {
                            IsPassword = true
                        };
                        // Cancelling the PIN prompt cancels the whole login dialog, not just the
                        // selection.
                        if (dialog.Execute("Enter the PIN", InputType.Integer, string.Empty, out this.pin) == false)
                        {
                            this.Cancel();
                        }
                        else if (this.InputsValid() == false)
                        {
                            // After a wrong PIN the selection goes back to the placeholder, so
                            // picking the same employee again fires this handler again.
                            this.cmbEmployee.SelectedIndex = 0;
                        }
                        else
                        {
                            this.OutputParameter = this.GetSelectedEmployee();
                            this.Result = true;
                            this.CloseForm();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void FillCombo()
        {
            this.cmbEmployee.Items.Clear();
            // The placeholder must stay at index 0 because the selection handler ignores that
            // index.
            this.cmbEmployee.Items.Add(new ImageComboBoxItem("- Select Employee -", null, ImageTextPositioning.ImageThenText));
            this.ActiveStylists = this.employeeBL.GetActiveStylists();
            foreach (Employee employee in this.ActiveStylists)
            {
                ImageComboBoxItem item = new ImageComboBoxItem(employee.GetFullName(), this.employeeBL.GetEmployeePhoto(employee), ImageTextPositioning.ImageThenText) {
                    InternalObject = employee
                };
                this.cmbEmployee.Items.Add(item);
            }
            // The Administrator entry must stay last, since GetSelectedEmployee treats the final
            // index as the administrator.
            this.cmbEmployee.Items.Add(new ImageComboBoxItem("Administrator", null, ImageTextPositioning.ImageThenText));
            this.cmbEmployee.SelectedIndex = 0;
        }

        protected override void FormFinalize()
        {
            base.FormFinalize();
            // Unregistering stops fingerprint callbacks to this form once it is finalized.
            UIUtils.GetInteractBackInterface().UnregisterFingerprintListener();
        }

        protected override void FormInit()
        {
            base.FormInit();
            this.FillCombo();
            // Registered after FillCombo so that ActiveStylists is already set when OnGetTemplate
            // iterates it.
            UIUtils.GetInteractBackInterface().RegisterFingerprintListener(this);
        }

        public void OnGetImage(Image image)
        {
        }

        public void OnGetTemplate(FingerprintTemplate template)
        {
            if (template != null)
            {
                this.pnlFingerprintStatus.EnsureCaption("New fingerprint scanned. Searching for a match...");
                FingerprintManager fingerprintManager = UIUtils.GetInteractBackInterface().GetFingerprintManager();
                bool flag = false;
                // The first stylist with a stored fingerprint that matches wins. The administrator
                // cannot log in this way because that entry is not in this list.
                foreach (Employee employee in this.ActiveStylists)
                {
                    if (employee.HasFingerprint() && fingerprintManager.IsMatch(employee.FingerprintTemplate, template))
                    {
                        flag = true;
                        this.pnlFingerprintStatus.EnsureCaption("Fingerprint matched for " + employee.GetFullName());
                        this.OutputParameter = employee;
                        this.Result = true;
                        this.CloseForm();
                        break;
                    }
                }
                // The form stays open, so the user can scan again or choose from the combo.
                if (flag == false)
                {
                    this.pnlFingerprintStatus.EnsureCaption("No match found.");
                }
            }
        }

        protected override void RefreshData()
        {
            base.RefreshData();
        }
    }
}
