/*
 * Edits one wage record in a dialog. FormInit stores a cloned Wage made from InputParameter.
 * RefreshData shows the employee's name, the month and year, the photo, and the record's values in
 * text boxes bound by property name. InputsValid writes the boxes back into that Wage and asks
 * WagesBL whether it is valid. Save writes the boxes back again, stamps ModifiedOn and updates the
 * record through WageDA with the current session.
 */
#region

using System.Windows.Forms;
using Draroria.Empire.Utility;
using RalriNix;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;

#endregion

namespace Garrorio.Studio.Employees.Wages.Forms.Edit {
	public class frmWageEdit : frmBaseDialog {
		private Wage wage;
		private WagesBL BL = new WagesBL();

		public frmWageEdit() {
			InitializeComponent();
		}

		#region Events

		/// <SUMMARY>
		/// FormInit
		/// </SUMMARY>
		protected override void FormInit() {
			base.FormInit();
			// The cast throws InvalidCastException if the cloned object is not a Wage.
			wage = (Wage) GeneralUtils.CreateClone(InputParameter);
		}

		/// <summary>
		/// RefreshUI
		/// </summary>
		protected override void RefreshData() {
			if (wage != null) {
				lblEmployee.Caption = wage.Employee.GetFullName();
				lblDate.Caption = "[" + wage.MonthName + " - " + wage.Year + "]";

				picPhoto.Image = new EmployeeBL().GetEmployeePhoto(wage.Employee);
				SetEntityToUI(wage);
			}
		}

		/// <SUMMARY>
		/// Validation
		/// </SUMMARY>
		protected override bool InputsValid() {
			// Validation must see the typed values, so each box is copied into wage first through
			// its BindingProperty.
			SetUIToEntity(wage);

			string message;
			bool proceed = BL.IsValid(wage, out message);
			if (!proceed) EmployeeUtils.GetInteractBackInterface().Warn(message);
			// The && short-circuits, so base.InputsValid runs only after WagesBL accepts the
			// record, and only a WagesBL failure shows a warning.
			return proceed && base.InputsValid();
		}

		/// <SUMMARY>
		/// Update
		/// </SUMMARY>
		protected override bool Save() {
			// Save copies the boxes itself rather than relying on the copy made in InputsValid.
			SetUIToEntity(wage);
			wage.ModifiedOn = BLUtils.GetCurrentDateTime();
			new WageDA(EmployeeUtils.GetSession()).Update(wage);
			return base.Save();
		}

		#endregion

		#region Basic Form Codes

		/// <SUMMARY>
		/// Dispose
		/// </SUMMARY>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <SUMMARY>
		/// InitializeComponent
		/// </SUMMARY>
		private void InitializeComponent() {
			var resources = new System.ComponentModel.ComponentResourceManager(typeof (frmWageEdit));
			this.lblEmployee = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.lblDate = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.picPhoto = new System.Windows.Forms.PictureBox();
			this.ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.ccWorkAreaPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.ccWorkAreaPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.ccWorkAreaPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.txtHoursWorked = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.txtBasicSalary = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.txtHourlyPayment = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.txtAmountPaid = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.txtNotes = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.BodyPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			this.PanelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.picPhoto)).BeginInit();
			this.SuspendLayout();
			// 
			// BodyPanel
			// 
			this.BodyPanel.Controls.Add(this.txtNotes);
			this.BodyPanel.Controls.Add(this.txtAmountPaid);
			this.BodyPanel.Controls.Add(this.txtHourlyPayment);
			this.BodyPanel.Controls.Add(this.txtBasicSalary);
			this.BodyPanel.Controls.Add(this.txtHoursWorked);
			this.BodyPanel.Controls.Add(this.ccGradientPanel2);
			this.BodyPanel.Controls.Add(this.ccWorkAreaPanel4);
			this.BodyPanel.Controls.Add(this.ccWorkAreaPanel3);
			this.BodyPanel.Controls.Add(this.ccWorkAreaPanel2);
			this.BodyPanel.Controls.Add(this.ccWorkAreaPanel1);
			this.BodyPanel.Controls.Add(this.picPhoto);
			this.BodyPanel.Controls.Add(this.lblDate);
			this.BodyPanel.Controls.Add(this.lblEmployee);
			this.BodyPanel.Size = new System.Drawing.Size(404, 393);
			// 
			// btnDone
			// 
			this.btnDone.Location = new System.Drawing.Point(241, 3);
			this.btnDone.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(321, 3);
			this.btnCancel.TabIndex = 1;
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.Location = new System.Drawing.Point(0, 420);
			this.ButtonPanel.Size = new System.Drawing.Size(404, 114);
			// 
			// StatusPanel
			// 
			this.StatusPanel.Location = new System.Drawing.Point(4, 540);
			this.StatusPanel.Size = new System.Drawing.Size(406, 23);
			// 
			// PanelMain
			// 
			this.PanelMain.Size = new System.Drawing.Size(406, 536);
			// 
			// TitlePanel
			// 
			this.TitlePanel.Caption = "Edit Wage";
			this.TitlePanel.Size = new System.Drawing.Size(404, 27);
			// 
			// lblEmployee
			// 
			this.lblEmployee.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.lblEmployee.BorderWidth = 4;
			this.lblEmployee.Caption = "Employee";
			this.lblEmployee.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblEmployee.ForeColor = System.Drawing.Color.Black;
			this.lblEmployee.GradientAngle = 0;
			this.lblEmployee.GradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (250)))), ((int) (((byte) (250)))), ((int) (((byte) (254)))));
			this.lblEmployee.GradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (210)))), ((int) (((byte) (210)))), ((int) (((byte) (214)))));
			this.lblEmployee.Location = new System.Drawing.Point(119, 15);
			this.lblEmployee.Name = "lblEmployee";
			this.lblEmployee.Size = new System.Drawing.Size(273, 34);
			this.lblEmployee.TabIndex = 1;
			this.lblEmployee.Text = "Employee";
			this.lblEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblEmployee.Theme = ((Garrorio.Studio.UI.Themes.Theme) (resources.GetObject("lblEmployee.Theme")));
			this.lblEmployee.Transparent = false;
			this.lblEmployee.XtraInfo = null;
			// 
			// lblDate
			// 
			this.lblDate.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.lblDate.BorderWidth = 4;
			this.lblDate.Caption = "Date";
			this.lblDate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblDate.ForeColor = System.Drawing.Color.Black;
			this.lblDate.GradientAngle = 0;
			this.lblDate.GradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (250)))), ((int) (((byte) (250)))), ((int) (((byte) (254)))));
			this.lblDate.GradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (210)))), ((int) (((byte) (210)))), ((int) (((byte) (214)))));
			this.lblDate.Location = new System.Drawing.Point(119, 52);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(273, 27);
			this.lblDate.TabIndex = 1;
			this.lblDate.Text = "Date";
			this.lblDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblDate.Theme = ((Garrorio.Studio.UI.Themes.Theme) (resources.GetObject("lblDate.Theme")));
			this.lblDate.Transparent = false;
			this.lblDate.XtraInfo = null;
			// 
			// picPhoto
			// 
			this.picPhoto.BackColor = System.Drawing.Color.WhiteSmoke;
			this.picPhoto.Location = new System.Drawing.Point(12, 15);
			this.picPhoto.Name = "picPhoto";
			this.picPhoto.Size = new System.Drawing.Size(100, 94);
			this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPhoto.TabIndex = 2;
			this.picPhoto.TabStop = false;
			// 
			// ccWorkAreaPanel1
			// 
			this.ccWorkAreaPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccWorkAreaPanel1.BorderWidth = 4;
			this.ccWorkAreaPanel1.Caption = "Hours Worked";
			this.ccWorkAreaPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccWorkAreaPanel1.GradientAngle = 0;
			this.ccWorkAreaPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (250)))), ((int) (((byte) (250)))), ((int) (((byte) (254)))));
			this.ccWorkAreaPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (210)))), ((int) (((byte) (210)))), ((int) (((byte) (214)))));
			this.ccWorkAreaPanel1.Location = new System.Drawing.Point(12, 122);
			this.ccWorkAreaPanel1.Name = "ccWorkAreaPanel1";
			this.ccWorkAreaPanel1.Size = new System.Drawing.Size(212, 31);
			this.ccWorkAreaPanel1.TabIndex = 3;
			this.ccWorkAreaPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccWorkAreaPanel1.Theme = ((Garrorio.Studio.UI.Themes.Theme) (resources.GetObject("ccWorkAreaPanel1.Theme")));
			this.ccWorkAreaPanel1.Transparent = false;
			this.ccWorkAreaPanel1.XtraInfo = null;
			// 
			// ccWorkAreaPanel2
			// 
			this.ccWorkAreaPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccWorkAreaPanel2.BorderWidth = 4;
			this.ccWorkAreaPanel2.Caption = "Basic Salary";
			this.ccWorkAreaPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccWorkAreaPanel2.GradientAngle = 0;
			this.ccWorkAreaPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (250)))), ((int) (((byte) (250)))), ((int) (((byte) (254)))));
			this.ccWorkAreaPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (210)))), ((int) (((byte) (210)))), ((int) (((byte) (214)))));
			this.ccWorkAreaPanel2.Location = new System.Drawing.Point(12, 162);
			this.ccWorkAreaPanel2.Name = "ccWorkAreaPanel2";
			this.ccWorkAreaPanel2.Size = new System.Drawing.Size(212, 31);
			this.ccWorkAreaPanel2.TabIndex = 3;
			this.ccWorkAreaPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccWorkAreaPanel2.Theme = ((Garrorio.Studio.UI.Themes.Theme) (resources.GetObject("ccWorkAreaPanel2.Theme")));
			this.ccWorkAreaPanel2.Transparent = false;
			this.ccWorkAreaPanel2.XtraInfo = null;
			// 
			// ccWorkAreaPanel3
			// 
			this.ccWorkAreaPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccWorkAreaPanel3.BorderWidth = 4;
			this.ccWorkAreaPanel3.Caption = "Hourly Rate";
			this.ccWorkAreaPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccWorkAreaPanel3.GradientAngle = 0;
			this.ccWorkAreaPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (250)))), ((int) (((byte) (250)))), ((int) (((byte) (254)))));
			this.ccWorkAreaPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (210)))), ((int) (((byte) (210)))), ((int) (((byte) (214)))));
			this.ccWorkAreaPanel3.Location = new System.Drawing.Point(12, 202);
			this.ccWorkAreaPanel3.Name = "ccWorkAreaPanel3";
			this.ccWorkAreaPanel3.Size = new System.Drawing.Size(212, 31);
			this.ccWorkAreaPanel3.TabIndex = 3;
			this.ccWorkAreaPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccWorkAreaPanel3.Theme = ((Garrorio.Studio.UI.Themes.Theme) (resources.GetObject("ccWorkAreaPanel3.Theme")));
			this.ccWorkAreaPanel3.Transparent = false;
			this.ccWorkAreaPanel3.XtraInfo = null;
			// 
			// ccWorkAreaPanel4
			// 
			this.ccWorkAreaPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccWorkAreaPanel4.BorderWidth = 4;
			this.ccWorkAreaPanel4.Caption = "Amount Paid";
			this.ccWorkAreaPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccWorkAreaPanel4.GradientAngle = 0;
			this.ccWorkAreaPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (250)))), ((int) (((byte) (250)))), ((int) (((byte) (254)))));
			this.ccWorkAreaPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (210)))), ((int) (((byte) (210)))), ((int) (((byte) (214)))));
			this.ccWorkAreaPanel4.Location = new System.Drawing.Point(12, 243);
			this.ccWorkAreaPanel4.Name = "ccWorkAreaPanel4";
			this.ccWorkAreaPanel4.Size = new System.Drawing.Size(212, 31);
			this.ccWorkAreaPanel4.TabIndex = 3;
			this.ccWorkAreaPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccWorkAreaPanel4.Theme = ((Garrorio.Studio.UI.Themes.Theme) (resources.GetObject("ccWorkAreaPanel4.Theme")));
			this.ccWorkAreaPanel4.Transparent = false;
			this.ccWorkAreaPanel4.XtraInfo = null;
			// 
			// txtHoursWorked
			// 
			this.txtHoursWorked.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (249)))), ((int) (((byte) (249)))), ((int) (((byte) (253)))));
			this.txtHoursWorked.BindingProperty = "HoursWorked";
			this.txtHoursWorked.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.txtHoursWorked.ForeColor = System.Drawing.Color.Black;
			this.txtHoursWorked.InputType = InputType.Double;
			this.txtHoursWorked.KeyboardAssistanceRequired = true;
			this.txtHoursWorked.LabelCaption = null;
			this.txtHoursWorked.Location = new System.Drawing.Point(230, 122);
			this.txtHoursWorked.MaxLength = 12;
			this.txtHoursWorked.Name = "txtHoursWorked";
			this.txtHoursWorked.ShowKeyBoard = true;
			this.txtHoursWorked.Size = new System.Drawing.Size(162, 27);
			this.txtHoursWorked.TabIndex = 0;
			this.txtHoursWorked.Theme = ((Garrorio.Studio.UI.Themes.Theme) (resources.GetObject("txtHoursWorked.Theme")));
			this.txtHoursWorked.XtraInfo = null;
			// 
			// txtBasicSalary
			// 
			this.txtBasicSalary.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (249)))), ((int) (((byte) (249)))), ((int) (((byte) (253)))));
			this.txtBasicSalary.BindingProperty = "BasicSalary";
			this.txtBasicSalary.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.txtBasicSalary.ForeColor = System.Drawing.Color.Black;
			this.txtBasicSalary.InputType = InputType.Double;
			this.txtBasicSalary.KeyboardAssistanceRequired = true;
			this.txtBasicSalary.LabelCaption = null;
			this.txtBasicSalary.Location = new System.Drawing.Point(230, 162);
			this.txtBasicSalary.MaxLength = 12;
			this.txtBasicSalary.Name = "txtBasicSalary";
			this.txtBasicSalary.ShowKeyBoard = true;
			this.txtBasicSalary.Size = new System.Drawing.Size(162, 27);
			this.txtBasicSalary.TabIndex = 1;
			this.txtBasicSalary.Theme = ((Garrorio.Studio.UI.Themes.Theme) (resources.GetObject("txtBasicSalary.Theme")));
			this.txtBasicSalary.XtraInfo = null;
			// 
			// txtHourlyPayment
			// 
			this.txtHourlyPayment.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (249)))), ((int) (((byte) (249)))), ((int) (((byte) (253)))));
			this.txtHourlyPayment.BindingProperty = "HourlyRate";
			this.txtHourlyPayment.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.txtHourlyPayment.ForeColor = System.Drawing.Color.Black;
			this.txtHourlyPayment.InputType = InputType.Double;
			this.txtHourlyPayment.KeyboardAssistanceRequired = true;
			this.txtHourlyPayment.LabelCaption = null;
			this.txtHourlyPayment.Location = new System.Drawing.Point(230, 202);
			this.txtHourlyPayment.MaxLength = 12;
			this.txtHourlyPayment.Name = "txtHourlyPayment";
			this.txtHourlyPayment.ShowKeyBoard = true;
			this.txtHourlyPayment.Size = new System.Drawing.Size(162, 27);
			this.txtHourlyPayment.TabIndex = 2;
			this.txtHourlyPayment.Theme = ((Garrorio.Studio.UI.Themes.Theme) (resources.GetObject("txtHourlyPayment.Theme")));
			this.txtHourlyPayment.XtraInfo = null;
			// 
			// txtAmountPaid
			// 
			this.txtAmountPaid.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (249)))), ((int) (((byte) (249)))), ((int) (((byte) (253)))));
			this.txtAmountPaid.BindingProperty = "AmountPaid";
			this.txtAmountPaid.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.txtAmountPaid.ForeColor = System.Drawing.Color.Black;
			this.txtAmountPaid.InputType = InputType.Double;
			this.txtAmountPaid.KeyboardAssistanceRequired = true;
			this.txtAmountPaid.LabelCaption = null;
			this.txtAmountPaid.Location = new System.Drawing.Point(230, 243);
			this.txtAmountPaid.MaxLength = 12;
			this.txtAmountPaid.Name = "txtAmountPaid";
			this.txtAmountPaid.ShowKeyBoard = true;
			this.txtAmountPaid.Size = new System.Drawing.Size(162, 27);
			this.txtAmountPaid.TabIndex = 3;
			this.txtAmountPaid.Theme = ((Garrorio.Studio.UI.Themes.Theme) (resources.GetObject("txtAmountPaid.Theme")));
			this.txtAmountPaid.XtraInfo = null;
			// 
			// ccGradientPanel2
			// 
			this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccGradientPanel2.BorderWidth = 4;
			this.ccGradientPanel2.Caption = "Notes";
			this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccGradientPanel2.GradientAngle = 0;
			this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (250)))), ((int) (((byte) (250)))), ((int) (((byte) (254)))));
			this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (210)))), ((int) (((byte) (210)))), ((int) (((byte) (214)))));
			this.ccGradientPanel2.Location = new System.Drawing.Point(12, 285);
			this.ccGradientPanel2.Name = "ccGradientPanel2";
			this.ccGradientPanel2.Size = new System.Drawing.Size(380, 31);
			this.ccGradientPanel2.TabIndex = 3;
			this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel2.Theme = ((Garrorio.Studio.UI.Themes.Theme) (resources.GetObject("ccGradientPanel2.Theme")));
			this.ccGradientPanel2.Transparent = false;
			this.ccGradientPanel2.XtraInfo = null;
			// 
			// txtNotes
			// 
			this.txtNotes.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (249)))), ((int) (((byte) (249)))), ((int) (((byte) (253)))));
			this.txtNotes.BindingProperty = "Notes";
			this.txtNotes.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.txtNotes.ForeColor = System.Drawing.Color.Black;
			this.txtNotes.InputType = InputType.String;
			this.txtNotes.KeyboardAssistanceRequired = true;
			this.txtNotes.LabelCaption = null;
			this.txtNotes.Location = new System.Drawing.Point(12, 318);
			this.txtNotes.MaxLength = 255;
			this.txtNotes.Multiline = true;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtNotes.ShowKeyBoard = true;
			this.txtNotes.Size = new System.Drawing.Size(380, 62);
			this.txtNotes.TabIndex = 4;
			this.txtNotes.Theme = ((Garrorio.Studio.UI.Themes.Theme) (resources.GetObject("txtNotes.Theme")));
			this.txtNotes.XtraInfo = null;
			// 
			// frmWageEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(414, 567);
			this.Name = "frmWageEdit";
			this.Text = "Edit Wage";
			this.Title = "Edit Wage";
			this.BodyPanel.ResumeLayout(false);
			this.BodyPanel.PerformLayout();
			this.ButtonPanel.ResumeLayout(false);
			this.PanelMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.picPhoto)).EndInit();
			this.ResumeLayout(false);
		}

        private System.ComponentModel.IContainer components = null;

        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccWorkAreaPanel2;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccWorkAreaPanel1;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccWorkAreaPanel4;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccWorkAreaPanel3;
        private PictureBox picPhoto;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtAmountPaid;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtHourlyPayment;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtBasicSalary;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtHoursWorked;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtNotes;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblEmployee;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblDate;

		#endregion
	}
}
