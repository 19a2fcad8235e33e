namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense
{
    partial class ExpenseAmountControl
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
            this.pnlNetAmount = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtNetAmount = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.SuspendLayout();
            // 
            // pnlNetAmount
            // 
            this.pnlNetAmount.BorderWidth = 4;
            this.pnlNetAmount.Caption = "Net Amount";
            this.pnlNetAmount.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlNetAmount.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNetAmount.GradientAngle = 0;
            this.pnlNetAmount.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.pnlNetAmount.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.pnlNetAmount.Location = new System.Drawing.Point(19, 20);
            this.pnlNetAmount.Name = "pnlNetAmount";
            this.pnlNetAmount.Size = new System.Drawing.Size(165, 35);
            this.pnlNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlNetAmount.TabIndex = 0;
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtNetAmount.BindingProperty = "NA";
            this.txtNetAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Black;
            this.txtNetAmount.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtNetAmount.KeyboardAssistanceRequired = true;
            this.txtNetAmount.Location = new System.Drawing.Point(19, 56);
            this.txtNetAmount.MaxLength = 12;
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.Size = new System.Drawing.Size(165, 29);
            this.txtNetAmount.TabIndex = 1;
            // 
            // ExpenseAmountControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlNetAmount);
            this.Controls.Add(this.txtNetAmount);
            this.Name = "ExpenseAmountControl";
            this.Size = new System.Drawing.Size(446, 110);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlNetAmount;
        public Garrorio.Studio.UI.Widgets.ccTextBox txtNetAmount;
    }
}
