namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Bank
{
    partial class BankDetailsControl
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
            this.txtAmount = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccLabel1 = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.dteDate = new Garrorio.Studio.UI.Widgets.ccDateTimePicker();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.SuspendLayout();
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtAmount.BindingProperty = "NA";
            this.txtAmount.DoubleValue = 0;
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.ForeColor = System.Drawing.Color.Black;
            this.txtAmount.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtAmount.IntegerValue = 0;
            this.txtAmount.KeyboardAssistanceRequired = true;
            this.txtAmount.LabelCaption = null;
            this.txtAmount.Location = new System.Drawing.Point(19, 89);
            this.txtAmount.MaxLength = 12;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ShowKeyBoard = false;
            this.txtAmount.Size = new System.Drawing.Size(165, 29);
            this.txtAmount.TabIndex = 0;
            this.txtAmount.XtraInfo = null;
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Amount";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(19, 53);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(165, 35);
            this.ccGradientPanel1.TabIndex = 6;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // ccLabel1
            // 
            this.ccLabel1.AutoSize = true;
            this.ccLabel1.Caption = "Enter the Amount to be transferred";
            this.ccLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccLabel1.ForeColor = System.Drawing.Color.Black;
            this.ccLabel1.Location = new System.Drawing.Point(15, 13);
            this.ccLabel1.Name = "ccLabel1";
            this.ccLabel1.Size = new System.Drawing.Size(298, 24);
            this.ccLabel1.TabIndex = 7;
            this.ccLabel1.Text = "Enter the Amount to be transferred";
            this.ccLabel1.ToolTipText = null;
            // 
            // dteDate
            // 
            this.dteDate.BindingProperty = null;
            this.dteDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteDate.Location = new System.Drawing.Point(200, 88);
            this.dteDate.Name = "dteDate";
            this.dteDate.Size = new System.Drawing.Size(164, 29);
            this.dteDate.TabIndex = 1;
            this.dteDate.XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Date";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(200, 52);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(164, 35);
            this.ccGradientPanel2.TabIndex = 8;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // BankDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dteDate);
            this.Controls.Add(this.ccGradientPanel2);
            this.Controls.Add(this.ccLabel1);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.ccGradientPanel1);
            this.Name = "BankDetailsControl";
            this.Size = new System.Drawing.Size(384, 140);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public UI.Widgets.ccTextBox txtAmount;
        private UI.Widgets.ccGradientPanel ccGradientPanel1;
        private UI.Widgets.ccLabel ccLabel1;
        public UI.Widgets.ccDateTimePicker dteDate;
        private UI.Widgets.ccGradientPanel ccGradientPanel2;
    }
}
