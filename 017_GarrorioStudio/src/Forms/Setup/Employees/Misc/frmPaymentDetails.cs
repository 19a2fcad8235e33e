/*
 * Shows and edits the pay fields of one Employee that is passed in as the dialog's input
 * parameter. FormInit takes the Employee from InputParameter. RefreshData copies its basic salary,
 * hourly rate, wage-inclusion flag and start date into the controls. Save writes the control
 * values back onto the same object and then defers to the base dialog's save. RefreshData and Save
 * both read the employee field, which only FormInit sets, so both depend on FormInit having run
 * first.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Entity;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Forms.Setup.Employees.Misc
{
    public class frmPaymentDetails : frmBaseDialog
    {
        private ccTextBox txtHourlyRate;
        private ccTextBox txtBasicSalary;
        private ccGradientPanel ccGradientPanel3;
        private ccGradientPanel ccGradientPanel2;
        private ccGradientPanel ccGradientPanel1;
        private ccDateTimePicker dteStartedDate;
        private ccCheckBox chkInclude;
        private Employee employee;
        private System.ComponentModel.IContainer components = null;

        public frmPaymentDetails()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            base.FormInit();
            // InputParameter must hold an Employee, because the as cast turns any other type, or
            // null, into a null field instead of throwing here.
            employee = InputParameter as Employee;
        }
        protected override void RefreshData()
        {
            base.RefreshData();

            txtBasicSalary.Text = GeneralUtils.FormatDouble(employee.BasicSalary);
            txtHourlyRate.Text = GeneralUtils.FormatDouble(employee.HourlyRate);
            chkInclude.Checked = employee.IncludeInWages;

            dteStartedDate.SetDate(employee.StartDate);
        }
        protected override bool Save()
        {
            // Every control value is copied onto the entity before base.Save runs, so the base
            // save sees the new values, and its return value is passed straight back as this
            // method's result.
            employee.BasicSalary = txtBasicSalary.GetDoubleValue();
            employee.HourlyRate = txtHourlyRate.GetDoubleValue();
            employee.IncludeInWages = chkInclude.Checked;
            employee.StartDate = dteStartedDate.Value;

            return base.Save();
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Garrorio.Studio.Forms.Setup.Employees.Misc.frmPaymentDetails));
			this.txtHourlyRate = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.txtBasicSalary = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.chkInclude = new Garrorio.Studio.UI.Widgets.ccCheckBox();
			this.dteStartedDate = new Garrorio.Studio.UI.Widgets.ccDateTimePicker();
			this.BodyPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// BodyPanel
			// 
			this.BodyPanel.Controls.Add(this.dteStartedDate);
			this.BodyPanel.Controls.Add(this.chkInclude);
			this.BodyPanel.Controls.Add(this.txtHourlyRate);
			this.BodyPanel.Controls.Add(this.txtBasicSalary);
			this.BodyPanel.Controls.Add(this.ccGradientPanel3);
			this.BodyPanel.Controls.Add(this.ccGradientPanel2);
			this.BodyPanel.Controls.Add(this.ccGradientPanel1);
			this.BodyPanel.Size = new System.Drawing.Size(356, 191);
			// 
			// btnDone
			// 
			this.btnDone.Location = new System.Drawing.Point(193, 3);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(273, 3);
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.Location = new System.Drawing.Point(0, 218);
			this.ButtonPanel.Size = new System.Drawing.Size(356, 114);
			// 
			// StatusPanel
			// 
			this.StatusPanel.Location = new System.Drawing.Point(4, 338);
			this.StatusPanel.Size = new System.Drawing.Size(358, 23);
			// 
			// PanelMain
			// 
			this.PanelMain.Size = new System.Drawing.Size(358, 334);
			// 
			// TitlePanel
			// 
			this.TitlePanel.Caption = "Payment Details";
			this.TitlePanel.Size = new System.Drawing.Size(356, 27);
			// 
			// txtHourlyRate
			// 
			this.txtHourlyRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
			this.txtHourlyRate.BindingProperty = "FirstName";
			this.txtHourlyRate.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHourlyRate.ForeColor = System.Drawing.Color.Black;
			this.txtHourlyRate.InputType = Garrorio.Studio.UI.Constants.InputType.Integer;
			this.txtHourlyRate.KeyboardAssistanceRequired = true;
			this.txtHourlyRate.LabelCaption = null;
			this.txtHourlyRate.Location = new System.Drawing.Point(189, 61);
			this.txtHourlyRate.MaxLength = 12;
			this.txtHourlyRate.Name = "txtHourlyRate";
			this.txtHourlyRate.ShowKeyBoard = true;
			this.txtHourlyRate.Size = new System.Drawing.Size(146, 31);
			this.txtHourlyRate.TabIndex = 1;
			this.txtHourlyRate.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtHourlyRate.Theme")));
			this.txtHourlyRate.XtraInfo = null;
			// 
			// txtBasicSalary
			// 
			this.txtBasicSalary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
			this.txtBasicSalary.BindingProperty = "Alias";
			this.txtBasicSalary.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBasicSalary.ForeColor = System.Drawing.Color.Black;
			this.txtBasicSalary.InputType = Garrorio.Studio.UI.Constants.InputType.Integer;
			this.txtBasicSalary.KeyboardAssistanceRequired = true;
			this.txtBasicSalary.LabelCaption = null;
			this.txtBasicSalary.Location = new System.Drawing.Point(189, 21);
			this.txtBasicSalary.MaxLength = 12;
			this.txtBasicSalary.Name = "txtBasicSalary";
			this.txtBasicSalary.ShowKeyBoard = true;
			this.txtBasicSalary.Size = new System.Drawing.Size(146, 31);
			this.txtBasicSalary.TabIndex = 0;
			this.txtBasicSalary.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtBasicSalary.Theme")));
			this.txtBasicSalary.XtraInfo = null;
			// 
			// ccGradientPanel3
			// 
			this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccGradientPanel3.BorderWidth = 4;
			this.ccGradientPanel3.Caption = "Started Date";
			this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccGradientPanel3.GradientAngle = 0;
			this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
			this.ccGradientPanel3.Location = new System.Drawing.Point(19, 102);
			this.ccGradientPanel3.Name = "ccGradientPanel3";
			this.ccGradientPanel3.Size = new System.Drawing.Size(164, 33);
			this.ccGradientPanel3.TabIndex = 11;
			this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel3.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel3.Theme")));
			this.ccGradientPanel3.Transparent = false;
			this.ccGradientPanel3.XtraInfo = null;
			// 
			// ccGradientPanel2
			// 
			this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccGradientPanel2.BorderWidth = 4;
			this.ccGradientPanel2.Caption = "Hourly Rate";
			this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccGradientPanel2.GradientAngle = 0;
			this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
			this.ccGradientPanel2.Location = new System.Drawing.Point(19, 61);
			this.ccGradientPanel2.Name = "ccGradientPanel2";
			this.ccGradientPanel2.Size = new System.Drawing.Size(164, 33);
			this.ccGradientPanel2.TabIndex = 12;
			this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel2.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel2.Theme")));
			this.ccGradientPanel2.Transparent = false;
			this.ccGradientPanel2.XtraInfo = null;
			// 
			// ccGradientPanel1
			// 
			this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccGradientPanel1.BorderWidth = 4;
			this.ccGradientPanel1.Caption = "Basic Salary";
			this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccGradientPanel1.GradientAngle = 0;
			this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
			this.ccGradientPanel1.Location = new System.Drawing.Point(19, 21);
			this.ccGradientPanel1.Name = "ccGradientPanel1";
			this.ccGradientPanel1.Size = new System.Drawing.Size(164, 33);
			this.ccGradientPanel1.TabIndex = 13;
			this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel1.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel1.Theme")));
			this.ccGradientPanel1.Transparent = false;
			this.ccGradientPanel1.XtraInfo = null;
			// 
			// chkInclude
			// 
			this.chkInclude.AutoSize = true;
			this.chkInclude.Caption = "Include in Wages Preparation";
			this.chkInclude.Location = new System.Drawing.Point(18, 148);
			this.chkInclude.Name = "chkInclude";
			this.chkInclude.Size = new System.Drawing.Size(240, 20);
			this.chkInclude.TabIndex = 3;
			this.chkInclude.Text = "Include in Wages Preparation";
			this.chkInclude.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("chkInclude.Theme")));
			this.chkInclude.UseVisualStyleBackColor = true;
			// 
			// dteStartedDate
			// 
			this.dteStartedDate.BindingProperty = null;
			this.dteStartedDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dteStartedDate.Location = new System.Drawing.Point(189, 102);
			this.dteStartedDate.Name = "dteStartedDate";
			this.dteStartedDate.Size = new System.Drawing.Size(146, 23);
			this.dteStartedDate.TabIndex = 2;
			this.dteStartedDate.XtraInfo = null;
			// 
			// frmPaymentDetails
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(366, 365);
			this.Name = "frmPaymentDetails";
			this.Text = "Payment Details";
			this.Title = "Payment Details";
			this.BodyPanel.ResumeLayout(false);
			this.BodyPanel.PerformLayout();
			this.ButtonPanel.ResumeLayout(false);
			this.PanelMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #endregion
    }
}
