namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense
{
    partial class RefNoAndDateControl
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
            this.pnlRefNo = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtRefNo = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.pnlDate = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.dteDate = new Garrorio.Studio.UI.Widgets.ccDateTimePicker();
            this.SuspendLayout();
            // 
            // pnlRefNo
            // 
            this.pnlRefNo.BorderWidth = 4;
            this.pnlRefNo.Caption = "Reference Number";
            this.pnlRefNo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlRefNo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlRefNo.GradientAngle = 0;
            this.pnlRefNo.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.pnlRefNo.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.pnlRefNo.Location = new System.Drawing.Point(19, 20);
            this.pnlRefNo.Name = "pnlRefNo";
            this.pnlRefNo.Size = new System.Drawing.Size(165, 35);
            this.pnlRefNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlRefNo.TabIndex = 0;
            // 
            // txtRefNo
            // 
            this.txtRefNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtRefNo.BindingProperty = "NA";
            this.txtRefNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.ForeColor = System.Drawing.Color.Black;
            this.txtRefNo.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtRefNo.KeyboardAssistanceRequired = true;
            this.txtRefNo.Location = new System.Drawing.Point(19, 56);
            this.txtRefNo.MaxLength = 50;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(165, 29);
            this.txtRefNo.TabIndex = 1;
            // 
            // pnlDate
            // 
            this.pnlDate.BorderWidth = 4;
            this.pnlDate.Caption = "Date";
            this.pnlDate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlDate.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlDate.GradientAngle = 0;
            this.pnlDate.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.pnlDate.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.pnlDate.Location = new System.Drawing.Point(200, 20);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(164, 35);
            this.pnlDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlDate.TabIndex = 2;
            // 
            // dteDate
            // 
            this.dteDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteDate.Location = new System.Drawing.Point(200, 56);
            this.dteDate.Name = "dteDate";
            this.dteDate.Size = new System.Drawing.Size(164, 29);
            this.dteDate.TabIndex = 3;
            // 
            // RefNoAndDateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlRefNo);
            this.Controls.Add(this.txtRefNo);
            this.Controls.Add(this.pnlDate);
            this.Controls.Add(this.dteDate);
            this.Name = "RefNoAndDateControl";
            this.Size = new System.Drawing.Size(446, 110);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlRefNo;
        public Garrorio.Studio.UI.Widgets.ccTextBox txtRefNo;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlDate;
        public Garrorio.Studio.UI.Widgets.ccDateTimePicker dteDate;
    }
}
