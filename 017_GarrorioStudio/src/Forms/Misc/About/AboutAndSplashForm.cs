/*
 * One borderless window serves as both the start-up splash and the About box. ShowSplash shows it
 * topmost without blocking. RefreshLicenseInfo writes the licence type into the bottom label.
 * ShowAbout fills that label, makes any click close the window, shows it modally and then disposes
 * it, so each instance can be shown as the About box only once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Draroria.Empire.Licensing.Client;

namespace Garrorio.Studio.Forms.Misc.About
{
    /// <summary>
    /// One window for both the start-up splash and the About box: the program's name, its version
    /// and what the licence check found.
    /// </summary>
    public class AboutAndSplashForm : Form
    {
        private Label lblTitle;
        private Label lblVersion;
        private Label lblLicense;

        public AboutAndSplashForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblVersion = new Label();
            this.lblLicense = new Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Verdana", 20F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.WhiteSmoke;
            this.lblTitle.Size = new Size(420, 120);
            this.lblTitle.Text = "Garrorio Studio";
            this.lblTitle.TextAlign = ContentAlignment.BottomCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Dock = DockStyle.Top;
            this.lblVersion.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            this.lblVersion.ForeColor = Color.WhiteSmoke;
            this.lblVersion.Size = new Size(420, 40);
            this.lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblLicense
            // 
            this.lblLicense.Dock = DockStyle.Fill;
            this.lblLicense.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.lblLicense.ForeColor = Color.WhiteSmoke;
            this.lblLicense.Text = "Checking licence...";
            this.lblLicense.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // AboutAndSplashForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(32, 65, 147);
            this.ClientSize = new Size(420, 240);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "AboutAndSplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Garrorio Studio";
            this.ResumeLayout(false);

            this.lblVersion.Text = "Ver: " + Application.ProductVersion;
        }

        /// <summary>
        /// Shows the window without blocking while the program starts; AppUtils disposes it once
        /// the licence check is done.
        /// </summary>
        public void ShowSplash()
        {
            this.TopMost = true;
            Show();
            // Pumps pending messages so the splash paints before start-up work keeps the UI thread
            // busy.
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the licence the check found.
        /// </summary>
        public void RefreshLicenseInfo()
        {
            LicenseUtils lutils = AppUtils.GetLicenseUtils();
            lblLicense.Text = "Licence: " + lutils.LicenseInfo.Type.ToString();
            // Repaints at once rather than waiting for the message loop.
            Refresh();
        }

        /// <summary>
        /// Shows the About box until it is clicked.
        /// </summary>
        public void ShowAbout()
        {
            RefreshLicenseInfo();
            this.Click += new EventHandler(AboutClicked);
            // Only the direct children are hooked; the labels cover the form, so most clicks land
            // on them.
            foreach (Control control in this.Controls)
                control.Click += new EventHandler(AboutClicked);
            ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            Dispose();
        }

        private void AboutClicked(object sender, EventArgs e)
        {
            Close();
        }
    }
}
