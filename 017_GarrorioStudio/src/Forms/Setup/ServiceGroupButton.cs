/*
 * A fixed-size tile, 110 by 122, that stacks an image button over a bold name label. Clicks on
 * either part come out through one GroupClicked event, whose sender is the tile itself. A handler
 * therefore gets the tile and can read GroupName to tell which group was picked. Theme is
 * write-only and only passes the colours on to the inner button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Setup
{
    /// <summary>
    /// Tile for one service group or category on the service selection screen: an image button
    /// with the group's name under it.
    /// </summary>
    public class ServiceGroupButton : UserControl
    {
        private ccImageButton BtnGroup;
        private Label lblGroup;

        /// <summary>
        /// Raised on a click of the image or the label, with this tile as sender.
        /// </summary>
        public event EventHandler GroupClicked;

        public string GroupName
        {
            get { return lblGroup.Text; }
            set { lblGroup.Text = value; }
        }

        public Image Image
        {
            get { return BtnGroup.Image; }
            set { BtnGroup.Image = value; }
        }

        /// <summary>
        /// Write-only: it only passes the theme on to the inner button.
        /// </summary>
        public Theme Theme
        {
            set { BtnGroup.Theme = value; }
        }

        public ServiceGroupButton()
        {
            BtnGroup = new ccImageButton();
            lblGroup = new Label();

            // The image button fills the space left above the label, which is docked at the bottom
            // and 46 high.
            BtnGroup.Dock = DockStyle.Fill;
            BtnGroup.ImageAlign = HorizontalAlignment.Center;
            BtnGroup.ImageHeight = 44;
            BtnGroup.ImageWidth = 45;
            BtnGroup.Click += new EventHandler(Group_Click);

            lblGroup.Dock = DockStyle.Bottom;
            lblGroup.Height = 46;
            lblGroup.Font = new Font("Verdana", 9F, FontStyle.Bold);
            lblGroup.TextAlign = ContentAlignment.TopCenter;
            lblGroup.Click += new EventHandler(Group_Click);

            Controls.Add(BtnGroup);
            Controls.Add(lblGroup);

            this.AutoScaleMode = AutoScaleMode.None;
            this.Size = new Size(110, 122);
        }

        private void Group_Click(object sender, EventArgs e)
        {
            // Passes the tile itself as sender, not the inner button or label that was clicked, so
            // handlers can read GroupName from it.
            if (GroupClicked != null)
                GroupClicked(this, e);
        }
    }
}
