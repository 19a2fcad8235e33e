namespace Garrorio.Studio.Forms.Main
{
    partial class frmSelectSkilledEmployee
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlEmployees = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlInfoLabels = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.lblInfo = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.pnlInfoLabels.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.pnlEmployees);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(801, 462);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(638, 3);
            this.btnDone.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(718, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.pnlInfoLabels);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 489);
            this.ButtonPanel.Size = new System.Drawing.Size(801, 114);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDone, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.pnlInfoLabels, 0);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 609);
            this.StatusPanel.Size = new System.Drawing.Size(803, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(803, 605);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Select Employee";
            this.TitlePanel.Size = new System.Drawing.Size(801, 27);
            // 
            // pnlEmployees
            // 
            this.pnlEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmployees.Location = new System.Drawing.Point(0, 0);
            this.pnlEmployees.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEmployees.Name = "pnlEmployees";
            this.pnlEmployees.Size = new System.Drawing.Size(801, 462);
            this.pnlEmployees.TabIndex = 0;
            // 
            // pnlInfoLabels
            // 
            this.pnlInfoLabels.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlInfoLabels.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.pnlInfoLabels.BorderWidth = 4;
            this.pnlInfoLabels.Caption = "";
            this.pnlInfoLabels.Controls.Add(this.lblInfo);
            this.pnlInfoLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlInfoLabels.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlInfoLabels.GradientAngle = 0;
            this.pnlInfoLabels.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlInfoLabels.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.pnlInfoLabels.Location = new System.Drawing.Point(6, 11);
            this.pnlInfoLabels.Name = "pnlInfoLabels";
            this.pnlInfoLabels.Size = new System.Drawing.Size(504, 97);
            this.pnlInfoLabels.TabIndex = 10;
            this.pnlInfoLabels.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlInfoLabels.ToolTipText = null;
            this.pnlInfoLabels.Transparent = true;
            this.pnlInfoLabels.XtraInfo = null;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Caption = "";
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 20);
            this.lblInfo.TabIndex = 20;
            this.lblInfo.ToolTipText = null;
            // 
            // frmSelectSkilledEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 636);
            this.Name = "frmSelectSkilledEmployee";
            this.Text = "Select Employee";
            this.Title = "Select Employee";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.pnlInfoLabels.ResumeLayout(false);
            this.pnlInfoLabels.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlEmployees;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel pnlInfoLabels;
        private Garrorio.Studio.UI.Widgets.ccMessageLabel lblInfo;
    }
}
