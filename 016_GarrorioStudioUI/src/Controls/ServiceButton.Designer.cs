using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Properties;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Controls
{
    partial class ServiceButton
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            BtnService = new ccImageButton();
            lblService = new ccLabel();
            SuspendLayout();
            // 
            // BtnService
            // 
            BtnService.BorderColor = System.Drawing.Color.DarkBlue;
            BtnService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            BtnService.BorderType = BorderType.Simple;
            BtnService.BorderWidth = 4;
            BtnService.Caption = "";
            BtnService.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnService.DrawingType = DrawingType.Simple;
            BtnService.GradientAngle = 0;
            BtnService.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            BtnService.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            BtnService.Image = Resources.services;
            BtnService.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            BtnService.ImageHeight = 44;
            BtnService.ImageOnly = false;
            BtnService.ImageWidth = 45;
            BtnService.Location = new System.Drawing.Point(0, 0);
            BtnService.MakeFirstPixelColorTransparent = true;
            BtnService.Name = "BtnService";
            BtnService.ParentPanel = null;
            BtnService.Size = new System.Drawing.Size(110, 76);
            BtnService.SmartClick = false;
            BtnService.SmartClickInterval = 200;
            BtnService.State = WidgetState.Normal;
            BtnService.StretchedDrawing = false;
            BtnService.TabIndex = 10;
            BtnService.Text = "ccImageButton1";
            BtnService.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            BtnService.Transparent = false;
            BtnService.UseVisualStyleBackColor = true;
            BtnService.XtraInfo = null;
            BtnService.Click += new System.EventHandler(this.BtnService_Click);
            // 
            // lblService
            // 
            lblService.BackColor = System.Drawing.Color.Transparent;
            lblService.Caption = "";
            lblService.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblService.ForeColor = System.Drawing.Color.Black;
            lblService.Location = new System.Drawing.Point(0, 76);
            lblService.Name = "lblService";
            lblService.Size = new System.Drawing.Size(110, 46);
            lblService.TabIndex = 9;
            lblService.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblService.Click += new System.EventHandler(this.lblService_Click);
            // 
            // ServiceButton
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(BtnService);
            Controls.Add(lblService);
            Name = "ServiceButton";
            Size = new System.Drawing.Size(110, 122);
            ResumeLayout(false);
        }

        #endregion

        private ccImageButton BtnService;
        private ccLabel lblService;
    }
}
