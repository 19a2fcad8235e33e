/*
 * Builds a gradient panel that shows an employee's photo above a caption. The constructor makes
 * the panel at the given size and parents to it a picture box and a label docked at the bottom.
 * The Photo and Caption properties pass straight through to those two children. The Employee
 * property only holds a reference, and nothing in this class reads it.
 */
using System.Drawing;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.UI.Controls.RosterMVC.View.Classes
{
    public class EmployeeHeader
    {
        ccGradientPanel panel;
        ccPanelThemedLabel captionPanel;
        ccPictureBox pbox;
        Employee employee;
        public ccGradientPanel Panel
        {
            get { return panel; }
            set { panel = value; }
        }

        public EmployeeHeader(int Width, int Height)
        {
            panel = new ccGradientPanel();
            panel.Width = Width;
            panel.Height = Height;
            panel.Caption = string.Empty;

            pbox = new ccPictureBox();
            pbox.BackColor = Color.Transparent;
            pbox.Parent = panel;
            pbox.Height = 50;
            pbox.Width = 54;
            pbox.Left = (panel.Width - pbox.Width) / 2;
            // Centres the 54x50 picture in the space above the 25-pixel caption; for a 100x100
            // panel, Left = (100 - 54) / 2 = 23 and Top = (100 - 50 - 25) / 2 = 12.
            pbox.Top = (panel.Height - pbox.Height - 25) / 2;

            captionPanel = new ccPanelThemedLabel();
            captionPanel.BackColor = Color.Transparent;
            captionPanel.Height = 25;
            captionPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            captionPanel.TextAlign = ContentAlignment.MiddleCenter;
            captionPanel.Parent = panel;
        }

        public string Caption
        {
            get { return captionPanel.Caption; }
            set { captionPanel.Caption = value; }
        }

        public Image Photo
        {
            get { return pbox.Image; }
            set { pbox.Image = value; }
        }

        public Employee Employee
        {
            get { return employee; }
            set { employee = value; }
        }


    }
}
