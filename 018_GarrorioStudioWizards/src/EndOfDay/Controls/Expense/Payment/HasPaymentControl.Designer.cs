namespace Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.Payment
{
    partial class HasPaymentControl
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
            this.rbtYes = new Garrorio.Studio.UI.Widgets.ccRadioButton();
            this.rbtNo = new Garrorio.Studio.UI.Widgets.ccRadioButton();
            this.SuspendLayout();
            // 
            // rbtYes
            // 
            this.rbtYes.Caption = "Enter the payment now";
            this.rbtYes.Checked = true;
            this.rbtYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtYes.Location = new System.Drawing.Point(20, 20);
            this.rbtYes.Name = "rbtYes";
            this.rbtYes.Size = new System.Drawing.Size(350, 30);
            this.rbtYes.TabIndex = 0;
            // 
            // rbtNo
            // 
            this.rbtNo.Caption = "No payment now";
            this.rbtNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtNo.Location = new System.Drawing.Point(20, 60);
            this.rbtNo.Name = "rbtNo";
            this.rbtNo.Size = new System.Drawing.Size(350, 30);
            this.rbtNo.TabIndex = 1;
            // 
            // HasPaymentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbtYes);
            this.Controls.Add(this.rbtNo);
            this.Name = "HasPaymentControl";
            this.Size = new System.Drawing.Size(446, 110);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Garrorio.Studio.UI.Widgets.ccRadioButton rbtYes;
        public Garrorio.Studio.UI.Widgets.ccRadioButton rbtNo;
    }
}
