namespace Garrorio.Studio.UI.Controls {
    partial class DropDownButton {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DropDownButton));
            this.cntxmenuDropDown = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PnlCaption = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.imgTitle = new System.Windows.Forms.PictureBox();
            this.lblCaption = new Garrorio.Studio.UI.Widgets.ccPanelThemedLabel();
            this.BtnDrop = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.PnlCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // cntxmenuDropDown
            // 
            this.cntxmenuDropDown.Name = "cntxmenuDropDown";
            this.cntxmenuDropDown.ShowImageMargin = false;
            this.cntxmenuDropDown.ShowItemToolTips = false;
            this.cntxmenuDropDown.Size = new System.Drawing.Size(36, 4);
            // 
            // PnlCaption
            // 
            this.PnlCaption.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.PnlCaption.BorderWidth = 4;
            this.PnlCaption.Caption = "";
            this.PnlCaption.Controls.Add(this.imgTitle);
            this.PnlCaption.Controls.Add(this.lblCaption);
            this.PnlCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlCaption.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.PnlCaption.GradientAngle = 0;
            this.PnlCaption.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.PnlCaption.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.PnlCaption.Location = new System.Drawing.Point(0, 0);
            this.PnlCaption.Name = "PnlCaption";
            this.PnlCaption.Size = new System.Drawing.Size(131, 50);
            this.PnlCaption.TabIndex = 1;
            this.PnlCaption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PnlCaption.Transparent = false;
            this.PnlCaption.XtraInfo = null;
            // 
            // imgTitle
            // 
            this.imgTitle.BackColor = System.Drawing.Color.Transparent;
            this.imgTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgTitle.Location = new System.Drawing.Point(0, 0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(131, 50);
            this.imgTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgTitle.TabIndex = 0;
            this.imgTitle.TabStop = false;
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Caption = "";
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCaption.ForeColor = System.Drawing.Color.White;
            this.lblCaption.Location = new System.Drawing.Point(0, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(131, 50);
            this.lblCaption.TabIndex = 1;
            // 
            // BtnDrop
            // 
            this.BtnDrop.BorderColor = System.Drawing.Color.DarkBlue;
            this.BtnDrop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BtnDrop.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.BtnDrop.BorderWidth = 4;
            this.BtnDrop.Caption = "";
            this.BtnDrop.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnDrop.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Style3D;
            this.BtnDrop.GradientAngle = 0;
            this.BtnDrop.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.BtnDrop.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.BtnDrop.Image = ((System.Drawing.Image)(resources.GetObject("BtnDrop.Image")));
            this.BtnDrop.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BtnDrop.ImageHeight = 64;
            this.BtnDrop.ImageOnly = true;
            this.BtnDrop.ImageWidth = 64;
            this.BtnDrop.Location = new System.Drawing.Point(131, 0);
            this.BtnDrop.MakeFirstPixelColorTransparent = true;
            this.BtnDrop.Name = "BtnDrop";
            this.BtnDrop.ParentPanel = null;
            this.BtnDrop.Size = new System.Drawing.Size(32, 50);
            this.BtnDrop.SmartClick = false;
            this.BtnDrop.SmartClickInterval = 200;
            this.BtnDrop.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.BtnDrop.StretchedDrawing = false;
            this.BtnDrop.TabIndex = 0;
            this.BtnDrop.Text = "ccImageButton1";
            this.BtnDrop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BtnDrop.Transparent = false;
            this.BtnDrop.UseVisualStyleBackColor = true;
            this.BtnDrop.XtraInfo = null;
            this.BtnDrop.Click += new System.EventHandler(this.BtnDrop_Click);
            // 
            // DropDownButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PnlCaption);
            this.Controls.Add(this.BtnDrop);
            this.Name = "DropDownButton";
            this.Size = new System.Drawing.Size(163, 50);
            this.PnlCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccImageButton BtnDrop;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel PnlCaption;
        private System.Windows.Forms.ContextMenuStrip cntxmenuDropDown;
        private System.Windows.Forms.PictureBox imgTitle;
        private Garrorio.Studio.UI.Widgets.ccPanelThemedLabel lblCaption;
    }
}
