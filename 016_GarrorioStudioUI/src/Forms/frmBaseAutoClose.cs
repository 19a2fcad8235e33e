/*
 * Serves as a base for borderless, topmost, centered notification forms that close themselves
 * after a delay. Execute stores the input parameter, runs the FormInit hook, applies the content
 * theme and runs the RefreshData hook. It then starts the timer when AutoClose is set and shows
 * the form without blocking. Subclasses override the two hooks and place their content in
 * BodyPanel, which fills a padded gradient background panel.
 */
using System.Windows.Forms;
using Garrorio.Studio.UI.Controls;

namespace Garrorio.Studio.UI.Forms
{

    public class frmBaseAutoClose : System.Windows.Forms.Form
    {
        private object inputParameter = null;

        #region  Constructors 

        public frmBaseAutoClose()
        {
            //This call is required by the Windows.Forms Form Designer.
            InitializeComponent();
        }

        #endregion

        #region  Dispose 

        #endregion
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        #region  Init 
        private System.Windows.Forms.Timer tmrAutoClose;
        private Widgets.ccGradientPanel BackgroundPanel;
        public Widgets.ccWorkAreaPanel BodyPanel;
        #endregion

        #region   Properties 

        public object InputParameter
        {
            get { return inputParameter; }
            set { inputParameter = value; }
        }
        /// <summary>
        /// Delay in seconds before the form closes. Execute multiplies it by 1000 for the timer
        /// interval, so the default 10 gives 10000 ms.
        /// </summary>
        int autoCloseSeconds = 10;
        public int AutoCloseSeconds
        {
            get { return autoCloseSeconds; }
            set { autoCloseSeconds = value; }
        }
        bool autoClose = true;
        public bool AutoClose
        {
            get { return autoClose; }
            set { autoClose = value; }
        }

        #endregion

        #region Methods 

        public void Execute(object InputParameter)
        {
            // The parameter is stored before the hooks run, so both FormInit and RefreshData can
            // read InputParameter.
            inputParameter = InputParameter;
            FormInit();
            UIUtils.GetInteractBackInterface().ApplyTheme(this, UI.Constants.FormType.Content);
            RefreshData();
            if (AutoClose)
            {
                tmrAutoClose.Interval = autoCloseSeconds * 1000;
                tmrAutoClose.Enabled = true;
            }
            this.Show();
            // Show returns at once, so DoEvents processes pending messages and lets the form paint
            // before control returns to the caller.
            System.Windows.Forms.Application.DoEvents();
        }

        protected virtual void FormInit()
        {
        }

        protected virtual void RefreshData()
        {
        }

        /// <summary>
        /// The first tick closes the form, so it stays open for about AutoCloseSeconds after
        /// Execute.
        /// </summary>
        private void tmrAutoClose_Tick(object sender, System.EventArgs e)
        {
            CloseForm();
        }

        private void CloseForm()
        {
            this.Close();
        }

        #endregion

        #region Private Methods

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
            this.tmrAutoClose = new System.Windows.Forms.Timer(this.components);
            this.BackgroundPanel = new Widgets.ccGradientPanel();
            this.BodyPanel = new Widgets.ccWorkAreaPanel();
            this.BackgroundPanel.SuspendLayout();
            this.SuspendLayout();
            this.tmrAutoClose.Tick += this.tmrAutoClose_Tick;
            this.BackgroundPanel.BorderType = Widgets.BorderType.None;
            this.BackgroundPanel.BorderWidth = 4;
            this.BackgroundPanel.Caption = "";
            this.BackgroundPanel.Controls.Add(this.BodyPanel);
            this.BackgroundPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackgroundPanel.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Bold);
            this.BackgroundPanel.GradientAngle = 0;
            this.BackgroundPanel.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.BackgroundPanel.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.BackgroundPanel.Location = new System.Drawing.Point(0, 0);
            this.BackgroundPanel.Name = "BackgroundPanel";
            this.BackgroundPanel.Padding = new Padding(3);
            this.BackgroundPanel.Size = new System.Drawing.Size(507, 148);
            this.BackgroundPanel.TabIndex = 0;
            this.BackgroundPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BackgroundPanel.ToolTipText = null;
            this.BackgroundPanel.Transparent = false;
            this.BackgroundPanel.XtraInfo = null;
            this.BodyPanel.BorderType = Widgets.BorderType.None;
            this.BodyPanel.BorderWidth = 4;
            this.BodyPanel.Caption = "";
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Bold);
            this.BodyPanel.GradientAngle = 0;
            this.BodyPanel.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.BodyPanel.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.BodyPanel.Location = new System.Drawing.Point(3, 3);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(501, 142);
            this.BodyPanel.TabIndex = 1;
            this.BodyPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BodyPanel.ToolTipText = null;
            this.BodyPanel.Transparent = false;
            this.BodyPanel.XtraInfo = null;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 148);
            this.Controls.Add(this.BackgroundPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmBaseAutoClose";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmBaseAutoClose";
            this.TopMost = true;
            this.BackgroundPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
