/*
 * Displays one client as a card with a name header, address panel, picture, status strip, and info
 * and warning buttons. The constructor builds and themes the children; assigning Client then
 * refreshes captions and button visibility.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets;
using Draroria.Empire.Utility;
using Garrorio.Studio.BusinessLogic;

namespace Garrorio.Studio.UI.Controls
{
    public class ClientCard : UserControl
    {
        public ccGradientPanel HeaderPanel;
        public System.Windows.Forms.PictureBox PictureBox;
        public ccWorkAreaPanel DetailPanel;
        public ccGradientPanel StatusPanel;
        private ccImageButton WarnButton;
        private ccImageButton InfoButton;
        private ToolTip toolTip1;
        /// <summary>
        /// Holds the tooltip, so Dispose releases it along with the control.
        /// </summary>
        private IContainer components = null;

        private Client client;

        public ClientCard()
        {
            InitializeComponent();
        }

        public Client Client
        {
            get { return client; }
            set 
            { 
                client = value;
                // ShowDetails reads the client's members directly, so the assigned value must not
                // be null.
                ShowDetails();
            }
        }

        private void ShowDetails()
        {
            HeaderPanel.Caption = client.GetFullName();
            DetailPanel.Caption = GeneralUtils.GetCommaSeparated(client.AddressLine1, client.AddressLine2);
            // Each button shows only when its message differs from string.Empty; a null message
            // also counts as different.
            InfoButton.Visible = client.Message != string.Empty;
            WarnButton.Visible = client.WarningMessage != string.Empty;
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
            this.components = new Container();
            DefaultButtonTheme infoButtonTheme = new DefaultButtonTheme();
            DefaultButtonTheme warnButtonTheme = new DefaultButtonTheme();
            DefaultPanelTheme statusPanelTheme = new DefaultPanelTheme();
            DefaultWorkAreaTheme detailPanelTheme = new DefaultWorkAreaTheme();
            DefaultPanelTheme headerPanelTheme = new DefaultPanelTheme();
            this.PictureBox = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new ToolTip(this.components);
            this.InfoButton = new ccImageButton();
            this.WarnButton = new ccImageButton();
            this.StatusPanel = new ccGradientPanel();
            this.DetailPanel = new ccWorkAreaPanel();
            this.HeaderPanel = new ccGradientPanel();
            ((ISupportInitialize)(this.PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox
            // 
            this.PictureBox.Location = new Point(6, 34);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new Size(32, 32);
            this.PictureBox.TabIndex = 1;
            this.PictureBox.TabStop = false;
            // 
            // InfoButton
            // 
            this.InfoButton.BorderType = BorderType.Style3D;
            this.InfoButton.BorderWidth = 4;
            this.InfoButton.Caption = "";
            this.InfoButton.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.InfoButton.ForeColor = Color.WhiteSmoke;
            this.InfoButton.GradientAngle = 0;
            this.InfoButton.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.InfoButton.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.InfoButton.Image = null;
            this.InfoButton.ImageAlign = HorizontalAlignment.Center;
            this.InfoButton.ImageHeight = 64;
            this.InfoButton.ImageWidth = 64;
            this.InfoButton.Location = new Point(281, 34);
            this.InfoButton.Name = "InfoButton";
            this.InfoButton.Size = new Size(36, 35);
            this.InfoButton.TabIndex = 5;
            this.InfoButton.TextAlign = HorizontalAlignment.Center;
            infoButtonTheme.BackColor1 = Color.FromArgb(137, 154, 169);
            infoButtonTheme.BackColor2 = Color.FromArgb(235, 237, 247);
            infoButtonTheme.BackgroundDrawingType = ThemeDrawType.Color;
            infoButtonTheme.BackgroundTexture = null;
            infoButtonTheme.BorderColor = Color.White;
            infoButtonTheme.ForeColor = Color.White;
            infoButtonTheme.Header3DForeColor = Color.Empty;
            infoButtonTheme.SelBackColor1 = Color.FromArgb(137, 154, 169);
            infoButtonTheme.SelBackColor2 = Color.FromArgb(235, 237, 247);
            infoButtonTheme.SelBackgroundTexture = null;
            infoButtonTheme.SelForeColor = Color.White;
            this.InfoButton.Theme = infoButtonTheme;
            this.toolTip1.SetToolTip(this.InfoButton, "Message about this Client");
            this.InfoButton.Transparent = false;
            this.InfoButton.XtraInfo = null;
            // 
            // WarnButton
            // 
            this.WarnButton.BorderType = BorderType.Style3D;
            this.WarnButton.BorderWidth = 4;
            this.WarnButton.Caption = "";
            this.WarnButton.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.WarnButton.ForeColor = Color.WhiteSmoke;
            this.WarnButton.GradientAngle = 0;
            this.WarnButton.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.WarnButton.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.WarnButton.Image = null;
            this.WarnButton.ImageAlign = HorizontalAlignment.Center;
            this.WarnButton.ImageHeight = 64;
            this.WarnButton.ImageWidth = 64;
            this.WarnButton.Location = new Point(281, 70);
            this.WarnButton.Name = "WarnButton";
            this.WarnButton.Size = new Size(36, 35);
            this.WarnButton.TabIndex = 4;
            this.WarnButton.TextAlign = HorizontalAlignment.Center;
            warnButtonTheme.BackColor1 = Color.FromArgb(137, 154, 169);
            warnButtonTheme.BackColor2 = Color.FromArgb(235, 237, 247);
            warnButtonTheme.BackgroundDrawingType = ThemeDrawType.Color;
            warnButtonTheme.BackgroundTexture = null;
            warnButtonTheme.BorderColor = Color.White;
            warnButtonTheme.ForeColor = Color.White;
            warnButtonTheme.Header3DForeColor = Color.Empty;
            warnButtonTheme.SelBackColor1 = Color.FromArgb(137, 154, 169);
            warnButtonTheme.SelBackColor2 = Color.FromArgb(235, 237, 247);
            warnButtonTheme.SelBackgroundTexture = null;
            warnButtonTheme.SelForeColor = Color.White;
            this.WarnButton.Theme = warnButtonTheme;
            this.toolTip1.SetToolTip(this.WarnButton, "Warning Message about this Client");
            this.WarnButton.Transparent = false;
            this.WarnButton.XtraInfo = null;
            // 
            // StatusPanel
            // 
            this.StatusPanel.BorderType = BorderType.Style3D;
            this.StatusPanel.BorderWidth = 4;
            this.StatusPanel.Caption = "[Last Visited: ]";
            this.StatusPanel.Dock = DockStyle.Bottom;
            this.StatusPanel.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.StatusPanel.ForeColor = Color.WhiteSmoke;
            this.StatusPanel.GradientAngle = 0;
            this.StatusPanel.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.StatusPanel.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.StatusPanel.Location = new Point(0, 109);
            this.StatusPanel.Name = "StatusPanel";
            this.StatusPanel.Size = new Size(322, 24);
            this.StatusPanel.TabIndex = 3;
            this.StatusPanel.TextAlign = HorizontalAlignment.Center;
            statusPanelTheme.BackColor1 = Color.FromArgb(133, 151, 166);
            statusPanelTheme.BackColor2 = Color.FromArgb(206, 207, 222);
            statusPanelTheme.BackgroundDrawingType = ThemeDrawType.Color;
            statusPanelTheme.BackgroundTexture = null;
            statusPanelTheme.BorderColor = Color.White;
            statusPanelTheme.ForeColor = Color.White;
            statusPanelTheme.Header3DForeColor = Color.Empty;
            statusPanelTheme.SelBackColor1 = Color.FromArgb(133, 151, 166);
            statusPanelTheme.SelBackColor2 = Color.FromArgb(206, 207, 222);
            statusPanelTheme.SelBackgroundTexture = null;
            statusPanelTheme.SelForeColor = Color.White;
            this.StatusPanel.Theme = statusPanelTheme;
            this.StatusPanel.Transparent = false;
            this.StatusPanel.XtraInfo = null;
            // 
            // DetailPanel
            // 
            this.DetailPanel.BorderType = BorderType.Style3D;
            this.DetailPanel.BorderWidth = 4;
            this.DetailPanel.Caption = "";
            this.DetailPanel.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.DetailPanel.ForeColor = Color.WhiteSmoke;
            this.DetailPanel.GradientAngle = 0;
            this.DetailPanel.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.DetailPanel.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.DetailPanel.Location = new Point(42, 34);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new Size(235, 71);
            this.DetailPanel.TabIndex = 2;
            this.DetailPanel.TextAlign = HorizontalAlignment.Center;
            detailPanelTheme.BackColor1 = Color.FromArgb(249, 249, 253);
            detailPanelTheme.BackColor2 = Color.White;
            detailPanelTheme.BackgroundDrawingType = ThemeDrawType.Color;
            detailPanelTheme.BackgroundTexture = null;
            detailPanelTheme.BorderColor = Color.LightGray;
            detailPanelTheme.ForeColor = Color.Black;
            detailPanelTheme.Header3DForeColor = Color.Empty;
            detailPanelTheme.SelBackColor1 = Color.FromArgb(206, 207, 222);
            detailPanelTheme.SelBackColor2 = Color.FromArgb(133, 151, 166);
            detailPanelTheme.SelBackgroundTexture = null;
            detailPanelTheme.SelForeColor = Color.White;
            this.DetailPanel.Theme = detailPanelTheme;
            this.DetailPanel.Transparent = false;
            this.DetailPanel.XtraInfo = null;
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BorderType = BorderType.Style3D;
            this.HeaderPanel.BorderWidth = 4;
            this.HeaderPanel.Caption = "Client Name";
            this.HeaderPanel.Dock = DockStyle.Top;
            this.HeaderPanel.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.HeaderPanel.ForeColor = Color.WhiteSmoke;
            this.HeaderPanel.GradientAngle = 0;
            this.HeaderPanel.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.HeaderPanel.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.HeaderPanel.Location = new Point(0, 0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new Size(322, 30);
            this.HeaderPanel.TabIndex = 0;
            this.HeaderPanel.TextAlign = HorizontalAlignment.Center;
            headerPanelTheme.BackColor1 = Color.FromArgb(133, 151, 166);
            headerPanelTheme.BackColor2 = Color.FromArgb(206, 207, 222);
            headerPanelTheme.BackgroundDrawingType = ThemeDrawType.Color;
            headerPanelTheme.BackgroundTexture = null;
            headerPanelTheme.BorderColor = Color.White;
            headerPanelTheme.ForeColor = Color.White;
            headerPanelTheme.Header3DForeColor = Color.Empty;
            headerPanelTheme.SelBackColor1 = Color.FromArgb(133, 151, 166);
            headerPanelTheme.SelBackColor2 = Color.FromArgb(206, 207, 222);
            headerPanelTheme.SelBackgroundTexture = null;
            headerPanelTheme.SelForeColor = Color.White;
            this.HeaderPanel.Theme = headerPanelTheme;
            this.HeaderPanel.Transparent = false;
            this.HeaderPanel.XtraInfo = null;
            // 
            // ClientCard
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.InfoButton);
            this.Controls.Add(this.WarnButton);
            this.Controls.Add(this.StatusPanel);
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.PictureBox);
            this.Controls.Add(this.HeaderPanel);
            this.Name = "ClientCard";
            this.Size = new Size(322, 133);
            ((ISupportInitialize)(this.PictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
