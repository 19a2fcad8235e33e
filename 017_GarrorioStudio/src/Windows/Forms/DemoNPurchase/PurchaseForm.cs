/*
 * Collects a customer email and a purchase note and mails them as a purchase request, together
 * with database record counts and machine details. Done calls InputsValid, which checks the email
 * format before the base checks, and then SendEmail. SendEmail builds the body through GetMessage
 * and GetAdditionalInfo and sends it with GeneralUtils.SendEmail. The form closes only when
 * sending succeeds.
 */
using System;

using RalriNix;
using Garrorio.Studio.Entity;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Wizards;
using Garrorio.Studio.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Reports;
using Garrorio.Studio.Windows.Forms;
using Draroria.Empire.Utility;



namespace Garrorio.Studio.Windows.Forms.DemoNPurchase
{
    public class PurchaseForm : Garrorio.Studio.UI.Forms.frmBaseDialog
    {
        private Garrorio.Studio.UI.Widgets.ccTextBox txtInfo;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtEmail;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        private Garrorio.Studio.UI.Widgets.ccTextBox ccTextBox1;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel3;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out three caption and text pairs in BodyPanel: a prefilled multiline info box, the
        /// email box, and a read-only price box. It also resizes and repositions the base dialog's
        /// panels and buttons to fit.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtEmail = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtInfo = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccTextBox1 = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.ccTextBox1);
            this.BodyPanel.Controls.Add(this.ccGradientPanel3);
            this.BodyPanel.Controls.Add(this.txtInfo);
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.txtEmail);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Size = new System.Drawing.Size(532, 260);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(369, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(449, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 290);
            this.ButtonPanel.Size = new System.Drawing.Size(532, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 410);
            this.StatusPanel.Size = new System.Drawing.Size(534, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(534, 406);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Purchase Request";
            this.TitlePanel.Size = new System.Drawing.Size(532, 30);
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtEmail.BindingProperty = "Alias";
            this.txtEmail.DoubleValue = 0;
            this.txtEmail.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.ForeColor = System.Drawing.Color.Black;
            this.txtEmail.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtEmail.IntegerValue = 0;
            this.txtEmail.KeyboardAssistanceRequired = true;
            this.txtEmail.LabelCaption = null;
            this.txtEmail.Location = new System.Drawing.Point(187, 111);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ShowKeyBoard = true;
            this.txtEmail.Size = new System.Drawing.Size(328, 31);
            this.txtEmail.TabIndex = 6;
            this.txtEmail.XtraInfo = null;
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Your Email *";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(17, 111);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(164, 33);
            this.ccGradientPanel1.TabIndex = 7;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtInfo.BindingProperty = "Alias";
            this.txtInfo.DoubleValue = 0;
            this.txtInfo.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtInfo.IntegerValue = 0;
            this.txtInfo.KeyboardAssistanceRequired = true;
            this.txtInfo.LabelCaption = null;
            this.txtInfo.Location = new System.Drawing.Point(187, 18);
            this.txtInfo.MaxLength = 255;
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ShowKeyBoard = true;
            this.txtInfo.Size = new System.Drawing.Size(328, 75);
            this.txtInfo.TabIndex = 8;
            this.txtInfo.Text = "I wanted to initiate the procedures to purchase Garrorio Studio";
            this.txtInfo.XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Purchase Info";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(17, 18);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(164, 33);
            this.ccGradientPanel2.TabIndex = 9;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // ccTextBox1
            // 
            this.ccTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.ccTextBox1.BindingProperty = "Alias";
            this.ccTextBox1.DoubleValue = 0;
            this.ccTextBox1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox1.ForeColor = System.Drawing.Color.Black;
            this.ccTextBox1.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.ccTextBox1.IntegerValue = 0;
            this.ccTextBox1.KeyboardAssistanceRequired = true;
            this.ccTextBox1.LabelCaption = null;
            this.ccTextBox1.Location = new System.Drawing.Point(187, 160);
            this.ccTextBox1.MaxLength = 50;
            this.ccTextBox1.Name = "ccTextBox1";
            this.ccTextBox1.ReadOnly = true;
            this.ccTextBox1.ShowKeyBoard = true;
            this.ccTextBox1.Size = new System.Drawing.Size(93, 31);
            this.ccTextBox1.TabIndex = 10;
            this.ccTextBox1.Text = "$ 200.00";
            this.ccTextBox1.XtraInfo = null;
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "Price";
            this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(17, 160);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(164, 33);
            this.ccGradientPanel3.TabIndex = 11;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.ToolTipText = null;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // PurchaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 437);
            this.Name = "PurchaseForm";
            this.Text = "Purchase Request";
            this.Title = "Purchase Request";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The shown code never assigns this, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    
        public PurchaseForm()
        {
            InitializeComponent();
            // Appending after InitializeComponent keeps the suffix; done earlier, the Title
            // assignment there would overwrite it.
            this.Title += " - consultant@partner.example";
        }

        /// <summary>
        /// Returns true only when the send call completes without throwing. Any exception,
        /// including one from the count queries made while building the body, is shown in full and
        /// yields false, which keeps the form open.
        /// </summary>
        private bool SendEmail()
        {
            try
            {
                GeneralUtils.SendEmail("Garrorio Studio - Purchase Request", 
                    this.GetMessage(), 
                    "orders@vendor.example", 
                    "mail.gmx.com", 
                    "orders@vendor.example,consultant@partner.example",
                    "<SMTP_PASSWORD>");

                GlobalUtils.Info("Thank You for submitting the Purchase Request.  We will get back to you shortly.");
                return true;
            }
            catch (Exception exp)
            {
                GlobalUtils.Errr(exp.ToString());
            }

            return false;
        }

        private string GetMessage()
        {

            // The body has one labeled line per field, for example "Customer Email: " plus the
            // typed text, then the purchase info, then the lines from GetAdditionalInfo.
            string str = string.Empty;
            str += "Customer Email: " + this.txtEmail.Text + Environment.NewLine;
            str += "Purchase Info: " + this.txtInfo.Text + Environment.NewLine;

            str += this.GetAdditionalInfo();

            return str;
        }

        private string GetAdditionalInfo()
        {
            // Each count opens its own data-access object on the current session, so building one
            // message runs four count queries.
            string strEmployee = "Employee Count: " + new EmployeeDA(GlobalUtils.GetSession()).GetCountOf().ToString();
            string strClient = "Client Count: " + new ClientDA(GlobalUtils.GetSession()).GetCountOf().ToString();
            string strAppointment = "Appointment Count: " + new AppointmentDA(GlobalUtils.GetSession()).GetCountOf().ToString();
            string extraInfo = "Activity Count: " + new ActivityLogDA(GlobalUtils.GetSession()).GetCountOf();

            // The counts go one per line. Machine name, OS version and user name share the last
            // line, separated by spaces, with no newline at the end.
            string add = strEmployee + Environment.NewLine +
                         strClient +  Environment.NewLine +
                         strAppointment + Environment.NewLine +
                         extraInfo + Environment.NewLine +
                         "MachineName: " + Environment.MachineName +
                         " OSVersion: " + Environment.OSVersion +
                         " UserName: " + Environment.UserName;

            return add;
        }


        /// <summary>
        /// A validation failure or a failed send leaves the dialog open so the user can retry;
        /// CloseForm runs only after both succeed.
        /// </summary>
        protected override void Done()
        {
            if (this.InputsValid())
                if (this.SendEmail())
                    this.CloseForm();
        }

        protected override bool InputsValid()
        {
            // An invalid address returns here before base.InputsValid runs, so the base checks see
            // only well-formed emails.
            if (!GeneralUtils.IsEmailValid(this.txtEmail.Text))
            {
                GlobalUtils.Warn("Please enter a valid Email Address!");

                return false;
            }

            return base.InputsValid();
        }
    }
}
