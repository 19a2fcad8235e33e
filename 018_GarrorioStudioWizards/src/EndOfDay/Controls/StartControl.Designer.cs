namespace Garrorio.Studio.Wizards.EndOfDay.Controls
{
    partial class StartControl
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
            this.rbtExpense = new Garrorio.Studio.UI.Widgets.ccRadioButton();
            this.rbtBank = new Garrorio.Studio.UI.Widgets.ccRadioButton();
            this.rbtFinish = new Garrorio.Studio.UI.Widgets.ccRadioButton();
            this.SuspendLayout();
            // 
            // rbtExpense
            // 
            this.rbtExpense.Caption = "Create an Expense";
            this.rbtExpense.Checked = true;
            this.rbtExpense.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtExpense.Location = new System.Drawing.Point(20, 20);
            this.rbtExpense.Name = "rbtExpense";
            this.rbtExpense.Size = new System.Drawing.Size(350, 30);
            this.rbtExpense.TabIndex = 0;
            // 
            // rbtBank
            // 
            this.rbtBank.Caption = "Transfer Amount to Bank";
            this.rbtBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtBank.Location = new System.Drawing.Point(20, 60);
            this.rbtBank.Name = "rbtBank";
            this.rbtBank.Size = new System.Drawing.Size(350, 30);
            this.rbtBank.TabIndex = 1;
            // 
            // rbtFinish
            // 
            this.rbtFinish.Caption = "Finish";
            this.rbtFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtFinish.Location = new System.Drawing.Point(20, 100);
            this.rbtFinish.Name = "rbtFinish";
            this.rbtFinish.Size = new System.Drawing.Size(350, 30);
            this.rbtFinish.TabIndex = 2;
            // 
            // StartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbtExpense);
            this.Controls.Add(this.rbtBank);
            this.Controls.Add(this.rbtFinish);
            this.Name = "StartControl";
            this.Size = new System.Drawing.Size(446, 150);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Garrorio.Studio.UI.Widgets.ccRadioButton rbtExpense;
        public Garrorio.Studio.UI.Widgets.ccRadioButton rbtBank;
        public Garrorio.Studio.UI.Widgets.ccRadioButton rbtFinish;
    }
}
