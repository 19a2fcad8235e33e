namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.Tax
{
    partial class TaxControl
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
            this.pnlTax = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbTax = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.pnlTaxAmount = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblTaxAmount = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.pnlTotalAmount = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblTotalAmount = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.SuspendLayout();
            // 
            // pnlTax
            // 
            this.pnlTax.BorderWidth = 4;
            this.pnlTax.Caption = "Tax";
            this.pnlTax.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlTax.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTax.GradientAngle = 0;
            this.pnlTax.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.pnlTax.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.pnlTax.Location = new System.Drawing.Point(17, 21);
            this.pnlTax.Name = "pnlTax";
            this.pnlTax.Size = new System.Drawing.Size(412, 35);
            this.pnlTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlTax.TabIndex = 0;
            // 
            // cmbTax
            // 
            this.cmbTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTax.ItemHeight = 30;
            this.cmbTax.Location = new System.Drawing.Point(17, 58);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(412, 36);
            this.cmbTax.TabIndex = 1;
            // 
            // pnlTaxAmount
            // 
            this.pnlTaxAmount.BorderWidth = 4;
            this.pnlTaxAmount.Caption = "Tax Amount";
            this.pnlTaxAmount.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlTaxAmount.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTaxAmount.GradientAngle = 0;
            this.pnlTaxAmount.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.pnlTaxAmount.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.pnlTaxAmount.Location = new System.Drawing.Point(17, 105);
            this.pnlTaxAmount.Name = "pnlTaxAmount";
            this.pnlTaxAmount.Size = new System.Drawing.Size(165, 35);
            this.pnlTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlTaxAmount.TabIndex = 2;
            // 
            // lblTaxAmount
            // 
            this.lblTaxAmount.Caption = "";
            this.lblTaxAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTaxAmount.Location = new System.Drawing.Point(17, 141);
            this.lblTaxAmount.Name = "lblTaxAmount";
            this.lblTaxAmount.Size = new System.Drawing.Size(165, 29);
            this.lblTaxAmount.TabIndex = 3;
            // 
            // pnlTotalAmount
            // 
            this.pnlTotalAmount.BorderWidth = 4;
            this.pnlTotalAmount.Caption = "Total Amount";
            this.pnlTotalAmount.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlTotalAmount.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTotalAmount.GradientAngle = 0;
            this.pnlTotalAmount.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.pnlTotalAmount.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.pnlTotalAmount.Location = new System.Drawing.Point(200, 105);
            this.pnlTotalAmount.Name = "pnlTotalAmount";
            this.pnlTotalAmount.Size = new System.Drawing.Size(165, 35);
            this.pnlTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlTotalAmount.TabIndex = 4;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Caption = "";
            this.lblTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalAmount.Location = new System.Drawing.Point(200, 141);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(165, 29);
            this.lblTotalAmount.TabIndex = 5;
            // 
            // TaxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTax);
            this.Controls.Add(this.cmbTax);
            this.Controls.Add(this.pnlTaxAmount);
            this.Controls.Add(this.lblTaxAmount);
            this.Controls.Add(this.pnlTotalAmount);
            this.Controls.Add(this.lblTotalAmount);
            this.Name = "TaxControl";
            this.Size = new System.Drawing.Size(446, 180);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlTax;
        public Garrorio.Studio.UI.Widgets.ccComboBox cmbTax;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlTaxAmount;
        public Garrorio.Studio.UI.Widgets.ccLabel lblTaxAmount;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlTotalAmount;
        public Garrorio.Studio.UI.Widgets.ccLabel lblTotalAmount;
    }
}
