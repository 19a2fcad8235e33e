/*
 * A dialog built on frmBaseDialog, captioned "View", whose button panel holds one image button
 * while the inherited Done and Cancel buttons are hidden.
 */
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms ;

namespace Garrorio.Studio.Reports.Appointment.Forms 
{
    public class frmViewPrompt : frmBaseDialog 
    {

        private Garrorio.Studio.UI.Widgets.ccImageButton ccImageButton1;
        private System.ComponentModel.IContainer components = null;

        #region Dispose()

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region  InitializeComponent()

        private void InitializeComponent()
        {
            this.ccImageButton1 = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(357, 0);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(194, 3);
            this.btnDone.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(274, 3);
            this.btnCancel.Visible = false;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.ccImageButton1);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 24);
            this.ButtonPanel.Size = new System.Drawing.Size(357, 114);
            this.ButtonPanel.Controls.SetChildIndex(this.ccImageButton1, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDone, 0);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 144);
            this.StatusPanel.Size = new System.Drawing.Size(359, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(359, 140);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "View";
            this.TitlePanel.Size = new System.Drawing.Size(357, 27);
            // 
            // ccImageButton1
            // 
            this.ccImageButton1.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccImageButton1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccImageButton1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccImageButton1.BorderWidth = 4;
            this.ccImageButton1.Caption = "Image Button";
            this.ccImageButton1.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple ;
            this.ccImageButton1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccImageButton1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccImageButton1.GradientAngle = 0;
            this.ccImageButton1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccImageButton1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccImageButton1.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccImageButton1.ImageHeight = 64;
            this.ccImageButton1.ImageOnly = false;
            this.ccImageButton1.ImageTopPadding = 0;
            this.ccImageButton1.ImageWidth = 64;
            this.ccImageButton1.Location = new System.Drawing.Point(25, 16);
            this.ccImageButton1.MakeFirstPixelColorTransparent = true;
            this.ccImageButton1.Name = "ccImageButton1";
            this.ccImageButton1.ParentPanel = null;
            this.ccImageButton1.Size = new System.Drawing.Size(63, 81);
            this.ccImageButton1.SmartClick = false;
            this.ccImageButton1.SmartClickInterval = 200;
            this.ccImageButton1.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccImageButton1.StretchedDrawing = false;
            this.ccImageButton1.TabIndex = 4;
            this.ccImageButton1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccImageButton1.ToolTipText = null;
            this.ccImageButton1.Transparent = false;
            this.ccImageButton1.XtraInfo = null;
            // 
            // frmViewPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 171);
            this.Name = "frmViewPrompt";
            this.Text = "View";
            this.Title = "View";
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public frmViewPrompt()
        {
            // This must run before the form is shown, because it creates ccImageButton1 and adds
            // it to the inherited ButtonPanel.
            InitializeComponent();
           
        }
    }
}
