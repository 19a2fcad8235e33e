namespace Garrorio.Studio.Forms.Stock
{
    partial class frmNewLine
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewLine));
            this.lblNewName = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtNewName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.txtNewName);
            this.BodyPanel.Controls.Add(this.lblNewName);
            this.BodyPanel.Size = new System.Drawing.Size(493, 41);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(330, 3);
            this.btnDone.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(410, 3);
            this.btnCancel.TabIndex = 1;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 68);
            this.ButtonPanel.Size = new System.Drawing.Size(493, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 188);
            this.StatusPanel.Size = new System.Drawing.Size(495, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(495, 184);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Size = new System.Drawing.Size(493, 27);
            // 
            // lblNewName
            // 
            this.lblNewName.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblNewName.BorderWidth = 4;
            this.lblNewName.Caption = "Line Name";
            this.lblNewName.CausesValidation = false;
            this.lblNewName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblNewName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblNewName.GradientAngle = 0;
            this.lblNewName.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblNewName.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblNewName.Location = new System.Drawing.Point(3, 8);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Size = new System.Drawing.Size(186, 26);
            this.lblNewName.TabIndex = 4;
            this.lblNewName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblNewName.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("lblNewName.Theme")));
            this.lblNewName.Transparent = false;
            this.lblNewName.XtraInfo = null;
            // 
            // txtNewName
            // 
            this.txtNewName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtNewName.BindingProperty = null;
            this.txtNewName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewName.ForeColor = System.Drawing.Color.Black;
            this.txtNewName.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtNewName.Location = new System.Drawing.Point(195, 8);
            this.txtNewName.MaxLength = 50;
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.ShowKeyBoard = false;
            this.txtNewName.Size = new System.Drawing.Size(293, 26);
            this.txtNewName.TabIndex = 0;
            this.txtNewName.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("txtNewName.Theme")));
            this.txtNewName.XtraInfo = null;
            // 
            // frmNewLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 215);
            this.Name = "frmNewLine";
            this.Text = "frmNewSupplier";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblNewName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtNewName;
    }
}
