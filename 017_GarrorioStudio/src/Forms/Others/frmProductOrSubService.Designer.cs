namespace Garrorio.Studio.Forms.Others
{
    partial class frmProductOrSubService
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
            this.btnProduct = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnService = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnCancel2 = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnGiftVoucher = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.btnGiftVoucher);
            this.BodyPanel.Controls.Add(this.btnCancel2);
            this.BodyPanel.Controls.Add(this.btnService);
            this.BodyPanel.Controls.Add(this.btnProduct);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(624, 110);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(461, 3);
            this.btnDone.Size = new System.Drawing.Size(80, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(541, 3);
            this.btnCancel.Size = new System.Drawing.Size(80, 0);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 137);
            this.ButtonPanel.Size = new System.Drawing.Size(624, 0);
            this.ButtonPanel.Visible = false;
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 143);
            this.StatusPanel.Size = new System.Drawing.Size(626, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(626, 139);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Size = new System.Drawing.Size(624, 27);
            // 
            // btnProduct
            // 
            this.btnProduct.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnProduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnProduct.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnProduct.BorderWidth = 4;
            this.btnProduct.Caption = "Product";
            this.btnProduct.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnProduct.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnProduct.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnProduct.GradientAngle = 45;
            this.btnProduct.GradientColor1 = System.Drawing.Color.FromArgb(99, 125, 156);
            this.btnProduct.GradientColor2 = System.Drawing.Color.FromArgb(149, 175, 206);
            this.btnProduct.Image = global::Garrorio.Studio.Windows.Properties.Resources.product;
            this.btnProduct.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnProduct.ImageHeight = 48;
            this.btnProduct.ImageOnly = false;
            this.btnProduct.ImageTopPadding = 0;
            this.btnProduct.ImageWidth = 48;
            this.btnProduct.Location = new System.Drawing.Point(2, 2);
            this.btnProduct.MakeFirstPixelColorTransparent = true;
            this.btnProduct.Name = "btnProduct";
            this.btnProduct.ParentPanel = null;
            this.btnProduct.Size = new System.Drawing.Size(177, 106);
            this.btnProduct.SmartClick = false;
            this.btnProduct.SmartClickInterval = 200;
            this.btnProduct.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnProduct.StretchedDrawing = false;
            this.btnProduct.TabIndex = 1;
            this.btnProduct.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnProduct.ToolTipText = null;
            this.btnProduct.Transparent = false;
            this.btnProduct.XtraInfo = null;
            this.btnProduct.Click += new System.EventHandler(this.btnProduct_Click);
            // 
            // btnService
            // 
            this.btnService.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnService.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnService.BorderWidth = 4;
            this.btnService.Caption = "Service";
            this.btnService.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnService.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnService.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnService.GradientAngle = 45;
            this.btnService.GradientColor1 = System.Drawing.Color.FromArgb(99, 125, 156);
            this.btnService.GradientColor2 = System.Drawing.Color.FromArgb(149, 175, 206);
            this.btnService.Image = global::Garrorio.Studio.Windows.Properties.Resources.Services;
            this.btnService.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnService.ImageHeight = 48;
            this.btnService.ImageOnly = false;
            this.btnService.ImageTopPadding = 0;
            this.btnService.ImageWidth = 48;
            this.btnService.Location = new System.Drawing.Point(180, 2);
            this.btnService.MakeFirstPixelColorTransparent = true;
            this.btnService.Name = "btnService";
            this.btnService.ParentPanel = null;
            this.btnService.Size = new System.Drawing.Size(177, 106);
            this.btnService.SmartClick = false;
            this.btnService.SmartClickInterval = 200;
            this.btnService.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnService.StretchedDrawing = false;
            this.btnService.TabIndex = 2;
            this.btnService.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnService.ToolTipText = null;
            this.btnService.Transparent = false;
            this.btnService.XtraInfo = null;
            this.btnService.Click += new System.EventHandler(this.btnService_Click);
            // 
            // btnCancel2
            // 
            this.btnCancel2.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCancel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCancel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnCancel2.BorderWidth = 4;
            this.btnCancel2.Caption = "Cancel";
            this.btnCancel2.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCancel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel2.ForeColor = System.Drawing.Color.Black;
            this.btnCancel2.GradientAngle = 45;
            this.btnCancel2.GradientColor1 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.btnCancel2.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnCancel2.Image = global::Garrorio.Studio.Windows.Properties.Resources.CancelImage;
            this.btnCancel2.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCancel2.ImageHeight = 60;
            this.btnCancel2.ImageOnly = false;
            this.btnCancel2.ImageTopPadding = 0;
            this.btnCancel2.ImageWidth = 63;
            this.btnCancel2.Location = new System.Drawing.Point(536, 2);
            this.btnCancel2.MakeFirstPixelColorTransparent = true;
            this.btnCancel2.Name = "btnCancel2";
            this.btnCancel2.ParentPanel = null;
            this.btnCancel2.Size = new System.Drawing.Size(86, 106);
            this.btnCancel2.SmartClick = false;
            this.btnCancel2.SmartClickInterval = 200;
            this.btnCancel2.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCancel2.StretchedDrawing = false;
            this.btnCancel2.TabIndex = 3;
            this.btnCancel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCancel2.ToolTipText = null;
            this.btnCancel2.Transparent = false;
            this.btnCancel2.XtraInfo = null;
            this.btnCancel2.Click += new System.EventHandler(this.btnCancel2_Click);
            // 
            // btnGiftVoucher
            // 
            this.btnGiftVoucher.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnGiftVoucher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnGiftVoucher.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnGiftVoucher.BorderWidth = 4;
            this.btnGiftVoucher.Caption = "Gift Voucher";
            this.btnGiftVoucher.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnGiftVoucher.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnGiftVoucher.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnGiftVoucher.GradientAngle = 45;
            this.btnGiftVoucher.GradientColor1 = System.Drawing.Color.FromArgb(99, 125, 156);
            this.btnGiftVoucher.GradientColor2 = System.Drawing.Color.FromArgb(149, 175, 206);
            this.btnGiftVoucher.Image = global::Garrorio.Studio.Windows.Properties.Resources.giftVoucher2;
            this.btnGiftVoucher.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnGiftVoucher.ImageHeight = 48;
            this.btnGiftVoucher.ImageOnly = false;
            this.btnGiftVoucher.ImageTopPadding = -8;
            this.btnGiftVoucher.ImageWidth = 48;
            this.btnGiftVoucher.Location = new System.Drawing.Point(358, 2);
            this.btnGiftVoucher.MakeFirstPixelColorTransparent = true;
            this.btnGiftVoucher.Name = "btnGiftVoucher";
            this.btnGiftVoucher.ParentPanel = null;
            this.btnGiftVoucher.Size = new System.Drawing.Size(177, 106);
            this.btnGiftVoucher.SmartClick = false;
            this.btnGiftVoucher.SmartClickInterval = 200;
            this.btnGiftVoucher.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnGiftVoucher.StretchedDrawing = false;
            this.btnGiftVoucher.TabIndex = 4;
            this.btnGiftVoucher.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnGiftVoucher.ToolTipText = null;
            this.btnGiftVoucher.Transparent = false;
            this.btnGiftVoucher.XtraInfo = null;
            this.btnGiftVoucher.Click += new System.EventHandler(this.btnGiftVoucher_Click);
            // 
            // frmProductOrSubService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(634, 170);
            this.Name = "frmProductOrSubService";
            this.Text = "Product or Service";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccImageButton btnService;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnProduct;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnCancel2;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnGiftVoucher;
    }
}
