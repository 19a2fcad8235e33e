namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense
{
    partial class SupplierControl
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
            this.cmbSupplier = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.pnlSupplier = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.SuspendLayout();
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.BindingProperty = "";
            this.cmbSupplier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupplier.FirstItemIsDataItem = false;
            this.cmbSupplier.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSupplier.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbSupplier.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbSupplier.ItemHeight = 30;
            this.cmbSupplier.Location = new System.Drawing.Point(17, 58);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(412, 36);
            this.cmbSupplier.TabIndex = 7;
            this.cmbSupplier.XtraInfo = null;
            this.cmbSupplier.SelectedIndexChanged += new System.EventHandler(this.cmbSupplier_SelectedIndexChanged);
            // 
            // pnlSupplier
            // 
            this.pnlSupplier.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.pnlSupplier.BorderWidth = 4;
            this.pnlSupplier.Caption = "Supplier";
            this.pnlSupplier.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSupplier.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSupplier.GradientAngle = 0;
            this.pnlSupplier.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.pnlSupplier.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.pnlSupplier.Location = new System.Drawing.Point(17, 21);
            this.pnlSupplier.Name = "pnlSupplier";
            this.pnlSupplier.Size = new System.Drawing.Size(412, 35);
            this.pnlSupplier.TabIndex = 9;
            this.pnlSupplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlSupplier.Transparent = false;
            this.pnlSupplier.XtraInfo = null;
            // 
            // SupplierControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlSupplier);
            this.Controls.Add(this.cmbSupplier);
            this.Name = "SupplierControl";
            this.Size = new System.Drawing.Size(446, 112);
            this.Load += new System.EventHandler(this.SupplierControl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DataAccess.ProductSupplierDA da = new DataAccess.ProductSupplierDA(UI.UIUtils.GetSession());
        public UI.Widgets.ccComboBox cmbSupplier;
        private UI.Widgets.ccGradientPanel pnlSupplier;
    }
}
