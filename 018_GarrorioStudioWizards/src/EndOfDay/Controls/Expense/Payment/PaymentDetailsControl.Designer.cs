namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.Payment
{
    partial class PaymentDetailsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCashAmount = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.lblNewName = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtBankAmount = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.SuspendLayout();
            // 
            // txtCashAmount
            // 
            this.txtCashAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtCashAmount.BindingProperty = "NA";
            this.txtCashAmount.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashAmount.ForeColor = System.Drawing.Color.Black;
            this.txtCashAmount.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtCashAmount.KeyboardAssistanceRequired = true;
            this.txtCashAmount.LabelCaption = null;
            this.txtCashAmount.Location = new System.Drawing.Point(15, 54);
            this.txtCashAmount.MaxLength = 20;
            this.txtCashAmount.Name = "txtCashAmount";
            this.txtCashAmount.ShowKeyBoard = false;
            this.txtCashAmount.Size = new System.Drawing.Size(165, 31);
            this.txtCashAmount.TabIndex = 0;
            this.txtCashAmount.XtraInfo = null;
            // 
            // lblNewName
            // 
            this.lblNewName.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblNewName.BorderWidth = 4;
            this.lblNewName.Caption = "Cash Amount";
            this.lblNewName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblNewName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblNewName.GradientAngle = 0;
            this.lblNewName.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblNewName.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblNewName.Location = new System.Drawing.Point(15, 18);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Size = new System.Drawing.Size(165, 35);
            this.lblNewName.TabIndex = 4;
            this.lblNewName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblNewName.Transparent = false;
            this.lblNewName.XtraInfo = null;
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Bank Amount";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(193, 18);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(165, 35);
            this.ccGradientPanel1.TabIndex = 4;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // txtBankAmount
            // 
            this.txtBankAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtBankAmount.BindingProperty = "NA";
            this.txtBankAmount.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankAmount.ForeColor = System.Drawing.Color.Black;
            this.txtBankAmount.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtBankAmount.KeyboardAssistanceRequired = true;
            this.txtBankAmount.LabelCaption = null;
            this.txtBankAmount.Location = new System.Drawing.Point(193, 54);
            this.txtBankAmount.MaxLength = 20;
            this.txtBankAmount.Name = "txtBankAmount";
            this.txtBankAmount.ShowKeyBoard = false;
            this.txtBankAmount.Size = new System.Drawing.Size(165, 31);
            this.txtBankAmount.TabIndex = 1;
            this.txtBankAmount.XtraInfo = null;
            // 
            // PaymentDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtBankAmount);
            this.Controls.Add(this.ccGradientPanel1);
            this.Controls.Add(this.txtCashAmount);
            this.Controls.Add(this.lblNewName);
            this.Name = "PaymentDetailsControl";
            this.Size = new System.Drawing.Size(374, 99);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public Garrorio.Studio.UI.Widgets.ccTextBox txtCashAmount;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblNewName;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        public Garrorio.Studio.UI.Widgets.ccTextBox txtBankAmount;
    }
}
