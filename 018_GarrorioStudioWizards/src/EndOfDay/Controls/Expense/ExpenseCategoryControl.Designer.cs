namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense
{
    partial class ExpenseCategoryControl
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
            this.pnlCategory = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbCategory = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.SuspendLayout();
            // 
            // pnlCategory
            // 
            this.pnlCategory.BorderWidth = 4;
            this.pnlCategory.Caption = "Expense Category";
            this.pnlCategory.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlCategory.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlCategory.GradientAngle = 0;
            this.pnlCategory.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.pnlCategory.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.pnlCategory.Location = new System.Drawing.Point(17, 21);
            this.pnlCategory.Name = "pnlCategory";
            this.pnlCategory.Size = new System.Drawing.Size(412, 35);
            this.pnlCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlCategory.TabIndex = 0;
            // 
            // cmbCategory
            // 
            this.cmbCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCategory.ItemHeight = 30;
            this.cmbCategory.Location = new System.Drawing.Point(17, 58);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(412, 36);
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.TabIndex = 1;
            // 
            // ExpenseCategoryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCategory);
            this.Controls.Add(this.cmbCategory);
            this.Name = "ExpenseCategoryControl";
            this.Size = new System.Drawing.Size(446, 112);
            this.Load += new System.EventHandler(this.ExpenseCategoryControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DataAccess.ExpenseCategoryDA da = new DataAccess.ExpenseCategoryDA(UI.UIUtils.GetSession());
        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlCategory;
        public Garrorio.Studio.UI.Widgets.ccComboBox cmbCategory;
    }
}
