using System;

namespace Garrorio.Studio.Windows.Forms.Demo
{
    public class DemoInfoForm : Garrorio.Studio.UI.Forms.frmBaseDialog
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
            this.lblMessage = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.btnPurchaseRequest = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.btnPurchaseRequest);
            this.BodyPanel.Controls.Add(this.lblMessage);
            this.BodyPanel.Size = new System.Drawing.Size(443, 157);
            // 
            // btnCancel
            // 
            this.btnCancel.Visible = false;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 187);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 307);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(445, 303);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Demo";
            // 
            // lblMessage
            // 
            this.lblMessage.AnimateColor = false;
            this.lblMessage.Caption = "Message";
            this.lblMessage.ForeColor = System.Drawing.Color.Black;
            this.lblMessage.Location = new System.Drawing.Point(15, 20);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(415, 62);
            this.lblMessage.TabIndex = 22;
            this.lblMessage.Text = "Message";
            this.lblMessage.ToolTipText = null;
            // 
            // btnPurchaseRequest
            // 
            this.btnPurchaseRequest.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPurchaseRequest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPurchaseRequest.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnPurchaseRequest.BorderWidth = 2;
            this.btnPurchaseRequest.Caption = "Click here to send Purchase Request";
            this.btnPurchaseRequest.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnPurchaseRequest.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPurchaseRequest.ForeColor = System.Drawing.Color.Black;
            this.btnPurchaseRequest.GradientAngle = 45;
            this.btnPurchaseRequest.GradientColor1 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.btnPurchaseRequest.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnPurchaseRequest.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnPurchaseRequest.ImageHeight = 63;
            this.btnPurchaseRequest.ImageOnly = false;
            this.btnPurchaseRequest.ImageTopPadding = 0;
            this.btnPurchaseRequest.ImageWidth = 59;
            this.btnPurchaseRequest.Location = new System.Drawing.Point(14, 95);
            this.btnPurchaseRequest.MakeFirstPixelColorTransparent = true;
            this.btnPurchaseRequest.Name = "btnPurchaseRequest";
            this.btnPurchaseRequest.ParentPanel = null;
            this.btnPurchaseRequest.Size = new System.Drawing.Size(416, 38);
            this.btnPurchaseRequest.SmartClick = false;
            this.btnPurchaseRequest.SmartClickInterval = 200;
            this.btnPurchaseRequest.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnPurchaseRequest.StretchedDrawing = false;
            this.btnPurchaseRequest.TabIndex = 2;
            this.btnPurchaseRequest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPurchaseRequest.ToolTipText = null;
            this.btnPurchaseRequest.Transparent = false;
            this.btnPurchaseRequest.XtraInfo = null;
            this.btnPurchaseRequest.Click += new System.EventHandler(this.btnPurchaseRequest_Click);
            // 
            // DemoInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 334);
            this.Name = "DemoInfoForm";
            this.Text = "Demo";
            this.Title = "Demo";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #region Declarations
        private UI.Widgets.ccLabel lblMessage;
        #endregion
        public UI.Widgets.ccImageButton btnPurchaseRequest;
        #region Constructor
        public DemoInfoForm()
        {
            InitializeComponent();
        }
        #endregion	//	Constructor
        #region Methods
        public void Execute(string message)
        {
            this.lblMessage.Text = message;
            this.ShowDialog();
        }
        #endregion
        #region	Events
        private void btnPurchaseRequest_Click(object sender, EventArgs e)
        {
            new Windows.Forms.DemoNPurchase.PurchaseForm().Execute(UI.Constants.FormMode.New, null);
            this.Close();
        }
        #endregion
    }
}
