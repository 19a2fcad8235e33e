/*
 * A gradient panel subclass that adds nothing beyond a designer component container, which Dispose
 * releases before the base panel disposes itself.
 */
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Controls.RosterMVC.View.Controls
{
    public class DatePanel : Garrorio.Studio.UI.Widgets.ccGradientPanel
    {
        private System.ComponentModel.IContainer components = null;

        public DatePanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
