/*
 * A ccGradientPanel that sets its Text and creates a components container, which Dispose releases.
 * Its OnPaint only calls the base, so it draws exactly as the gradient panel does.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Widgets
{
    public class ccCustomPanel : ccGradientPanel
    {
        private System.ComponentModel.IContainer components = null;
        public ccCustomPanel()
        {
            InitializeComponent();
        }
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
            this.components = new System.ComponentModel.Container();
            this.Text = "ccCustomPanel";
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }
    }
}
