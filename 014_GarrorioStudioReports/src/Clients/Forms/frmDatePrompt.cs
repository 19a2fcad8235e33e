/*
 * Resizes the inherited frmBaseDialog panels into a larger dialog and moves the base Done and
 * Cancel buttons to its right edge, adding no controls of its own.
 */
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms ;
using Garrorio.Studio.UI.Widgets;


namespace Garrorio.Studio.Reports.Clients.Forms
{
    public class frmDatePrompt : frmBaseDialog 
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

        private void InitializeComponent()
        {
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Size = new System.Drawing.Size(432, 120);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Size = new System.Drawing.Size(432, 27);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(269, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(349, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 147);
            this.ButtonPanel.Size = new System.Drawing.Size(432, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 267);
            this.StatusPanel.Size = new System.Drawing.Size(434, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(434, 263);
            // 
            // frmDatePrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 294);
            this.Name = "frmDatePrompt";
            this.Text = "frmDatePrompt";
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public frmDatePrompt()
        {
            InitializeComponent();
        }
    }
}
