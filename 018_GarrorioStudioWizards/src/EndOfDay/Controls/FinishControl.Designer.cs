namespace Garrorio.Studio.Wizards.EndOfDay.Controls
{
    partial class FinishControl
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
            this.pnlExpensesTotal = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblExpensesTotal = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.pnlBankTotal = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblBankTotal = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.lblCount = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.SuspendLayout();
            // 
            // pnlExpensesTotal
            // 
            this.pnlExpensesTotal.BorderWidth = 4;
            this.pnlExpensesTotal.Caption = "Expenses Total";
            this.pnlExpensesTotal.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlExpensesTotal.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlExpensesTotal.GradientAngle = 0;
            this.pnlExpensesTotal.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.pnlExpensesTotal.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.pnlExpensesTotal.Location = new System.Drawing.Point(19, 20);
            this.pnlExpensesTotal.Name = "pnlExpensesTotal";
            this.pnlExpensesTotal.Size = new System.Drawing.Size(165, 35);
            this.pnlExpensesTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlExpensesTotal.TabIndex = 0;
            // 
            // lblExpensesTotal
            // 
            this.lblExpensesTotal.Caption = "";
            this.lblExpensesTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpensesTotal.ForeColor = System.Drawing.Color.Black;
            this.lblExpensesTotal.Location = new System.Drawing.Point(19, 60);
            this.lblExpensesTotal.Name = "lblExpensesTotal";
            this.lblExpensesTotal.Size = new System.Drawing.Size(165, 29);
            this.lblExpensesTotal.TabIndex = 1;
            // 
            // pnlBankTotal
            // 
            this.pnlBankTotal.BorderWidth = 4;
            this.pnlBankTotal.Caption = "Bank Total";
            this.pnlBankTotal.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlBankTotal.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBankTotal.GradientAngle = 0;
            this.pnlBankTotal.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.pnlBankTotal.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.pnlBankTotal.Location = new System.Drawing.Point(200, 20);
            this.pnlBankTotal.Name = "pnlBankTotal";
            this.pnlBankTotal.Size = new System.Drawing.Size(165, 35);
            this.pnlBankTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlBankTotal.TabIndex = 2;
            // 
            // lblBankTotal
            // 
            this.lblBankTotal.Caption = "";
            this.lblBankTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankTotal.ForeColor = System.Drawing.Color.Black;
            this.lblBankTotal.Location = new System.Drawing.Point(200, 60);
            this.lblBankTotal.Name = "lblBankTotal";
            this.lblBankTotal.Size = new System.Drawing.Size(165, 29);
            this.lblBankTotal.TabIndex = 3;
            // 
            // lblCount
            // 
            this.lblCount.Caption = "";
            this.lblCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.ForeColor = System.Drawing.Color.Black;
            this.lblCount.Location = new System.Drawing.Point(200, 95);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(230, 29);
            this.lblCount.TabIndex = 4;
            // 
            // FinishControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlExpensesTotal);
            this.Controls.Add(this.lblExpensesTotal);
            this.Controls.Add(this.pnlBankTotal);
            this.Controls.Add(this.lblBankTotal);
            this.Controls.Add(this.lblCount);
            this.Name = "FinishControl";
            this.Size = new System.Drawing.Size(446, 140);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlExpensesTotal;
        public Garrorio.Studio.UI.Widgets.ccLabel lblExpensesTotal;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlBankTotal;
        public Garrorio.Studio.UI.Widgets.ccLabel lblBankTotal;
        public Garrorio.Studio.UI.Widgets.ccLabel lblCount;
    }
}
