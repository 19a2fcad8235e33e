using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Forms
{
    /// <summary>
    /// Small borderless window that tells the user to wait while a long job runs.
    /// </summary>
    public class frmProgress : Form
    {
        private ccWorkAreaPanel BodyPanel;

        public frmProgress()
        {
            BodyPanel = new ccWorkAreaPanel();
            BodyPanel.Dock = DockStyle.Fill;
            BodyPanel.BorderType = BorderType.Simple;
            BodyPanel.Caption = "Please wait...";
            BodyPanel.Font = new Font("Verdana", 12F, FontStyle.Bold);
            Controls.Add(BodyPanel);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 80);
        }
    }
}
