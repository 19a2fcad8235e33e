namespace Garrorio.Studio.Forms.Setup.Clients.ClientHistory
{
    partial class frmClientHistoryEx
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
            this.pnlSalesTotal = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.pnlTipsTotal = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.pnlProductsTotal = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.pnlServicesTotal = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtUsageHistory = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.pnlGiftVoucherTotal = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Size = new System.Drawing.Size(840, 591);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(677, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(757, 3);
            this.btnCancel.Visible = false;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.pnlGiftVoucherTotal);
            this.ButtonPanel.Controls.Add(this.pnlSalesTotal);
            this.ButtonPanel.Controls.Add(this.pnlTipsTotal);
            this.ButtonPanel.Controls.Add(this.txtUsageHistory);
            this.ButtonPanel.Controls.Add(this.pnlProductsTotal);
            this.ButtonPanel.Controls.Add(this.pnlServicesTotal);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 621);
            this.ButtonPanel.Size = new System.Drawing.Size(840, 114);
            this.ButtonPanel.Controls.SetChildIndex(this.pnlServicesTotal, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.pnlProductsTotal, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.txtUsageHistory, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.pnlTipsTotal, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.pnlSalesTotal, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDone, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.pnlGiftVoucherTotal, 0);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 741);
            this.StatusPanel.Size = new System.Drawing.Size(842, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(842, 737);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Client History";
            this.TitlePanel.Size = new System.Drawing.Size(840, 30);
            // 
            // pnlSalesTotal
            // 
            this.pnlSalesTotal.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.pnlSalesTotal.BorderWidth = 4;
            this.pnlSalesTotal.Caption = "(None)";
            this.pnlSalesTotal.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlSalesTotal.GradientAngle = 0;
            this.pnlSalesTotal.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.pnlSalesTotal.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.pnlSalesTotal.Location = new System.Drawing.Point(3, 3);
            this.pnlSalesTotal.Name = "pnlSalesTotal";
            this.pnlSalesTotal.Size = new System.Drawing.Size(211, 21);
            this.pnlSalesTotal.TabIndex = 2;
            this.pnlSalesTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pnlSalesTotal.ToolTipText = null;
            this.pnlSalesTotal.Transparent = false;
            this.pnlSalesTotal.XtraInfo = null;
            // 
            // pnlTipsTotal
            // 
            this.pnlTipsTotal.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.pnlTipsTotal.BorderWidth = 4;
            this.pnlTipsTotal.Caption = "(None)";
            this.pnlTipsTotal.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlTipsTotal.GradientAngle = 0;
            this.pnlTipsTotal.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.pnlTipsTotal.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.pnlTipsTotal.Location = new System.Drawing.Point(3, 25);
            this.pnlTipsTotal.Name = "pnlTipsTotal";
            this.pnlTipsTotal.Size = new System.Drawing.Size(211, 21);
            this.pnlTipsTotal.TabIndex = 2;
            this.pnlTipsTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pnlTipsTotal.ToolTipText = null;
            this.pnlTipsTotal.Transparent = false;
            this.pnlTipsTotal.XtraInfo = null;
            // 
            // pnlProductsTotal
            // 
            this.pnlProductsTotal.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.pnlProductsTotal.BorderWidth = 4;
            this.pnlProductsTotal.Caption = "(None)";
            this.pnlProductsTotal.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlProductsTotal.GradientAngle = 0;
            this.pnlProductsTotal.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.pnlProductsTotal.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.pnlProductsTotal.Location = new System.Drawing.Point(3, 47);
            this.pnlProductsTotal.Name = "pnlProductsTotal";
            this.pnlProductsTotal.Size = new System.Drawing.Size(211, 21);
            this.pnlProductsTotal.TabIndex = 2;
            this.pnlProductsTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pnlProductsTotal.ToolTipText = null;
            this.pnlProductsTotal.Transparent = false;
            this.pnlProductsTotal.XtraInfo = null;
            // 
            // pnlServicesTotal
            // 
            this.pnlServicesTotal.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.pnlServicesTotal.BorderWidth = 4;
            this.pnlServicesTotal.Caption = "(None)";
            this.pnlServicesTotal.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlServicesTotal.GradientAngle = 0;
            this.pnlServicesTotal.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.pnlServicesTotal.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.pnlServicesTotal.Location = new System.Drawing.Point(3, 69);
            this.pnlServicesTotal.Name = "pnlServicesTotal";
            this.pnlServicesTotal.Size = new System.Drawing.Size(211, 21);
            this.pnlServicesTotal.TabIndex = 2;
            this.pnlServicesTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pnlServicesTotal.ToolTipText = null;
            this.pnlServicesTotal.Transparent = false;
            this.pnlServicesTotal.XtraInfo = null;
            // 
            // txtUsageHistory
            // 
            this.txtUsageHistory.BackColor = System.Drawing.Color.White;
            this.txtUsageHistory.BindingProperty = null;
            this.txtUsageHistory.DoubleValue = 0D;
            this.txtUsageHistory.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtUsageHistory.IntegerValue = 0D;
            this.txtUsageHistory.KeyboardAssistanceRequired = true;
            this.txtUsageHistory.LabelCaption = null;
            this.txtUsageHistory.Location = new System.Drawing.Point(218, 5);
            this.txtUsageHistory.MaxLength = 50;
            this.txtUsageHistory.Multiline = true;
            this.txtUsageHistory.Name = "txtUsageHistory";
            this.txtUsageHistory.ReadOnly = true;
            this.txtUsageHistory.ShowKeyBoard = true;
            this.txtUsageHistory.Size = new System.Drawing.Size(457, 105);
            this.txtUsageHistory.TabIndex = 3;
            this.txtUsageHistory.XtraInfo = null;
            // 
            // pnlGiftVoucherTotal
            // 
            this.pnlGiftVoucherTotal.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.pnlGiftVoucherTotal.BorderWidth = 4;
            this.pnlGiftVoucherTotal.Caption = "(None)";
            this.pnlGiftVoucherTotal.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlGiftVoucherTotal.GradientAngle = 0;
            this.pnlGiftVoucherTotal.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.pnlGiftVoucherTotal.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.pnlGiftVoucherTotal.Location = new System.Drawing.Point(3, 91);
            this.pnlGiftVoucherTotal.Name = "pnlGiftVoucherTotal";
            this.pnlGiftVoucherTotal.Size = new System.Drawing.Size(211, 21);
            this.pnlGiftVoucherTotal.TabIndex = 4;
            this.pnlGiftVoucherTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pnlGiftVoucherTotal.ToolTipText = null;
            this.pnlGiftVoucherTotal.Transparent = false;
            this.pnlGiftVoucherTotal.XtraInfo = null;
            // 
            // frmClientHistoryEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 768);
            this.Name = "frmClientHistoryEx";
            this.Text = "Client History";
            this.Title = "Client History";
            this.ButtonPanel.ResumeLayout(false);
            this.ButtonPanel.PerformLayout();
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlSalesTotal;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlTipsTotal;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlProductsTotal;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlServicesTotal;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtUsageHistory;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlGiftVoucherTotal;
    }
}
