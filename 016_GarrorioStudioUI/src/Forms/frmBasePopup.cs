/*
 * Shows a popup form as a modal dialog that fades in and fades out. Execute records where the
 * popup should start, runs the base form's setup, then shows the form and returns Result once the
 * dialog closes. SetSizeAndPosition places the form and starts the fade-in timer. The close button
 * or a call to Popout stops the fade-in and starts the fade-out timer, which calls CloseForm once
 * the form is half transparent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Draroria.Empire.Utility;
using Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.UI.Forms
{
    public class frmBasePopup : Garrorio.Studio.UI.Forms.frmBase
    {
        #region Declarations
        /// <summary>
        /// BodyPanel is public and fills the space below the title bar, so content is added here.
        /// </summary>
        public Garrorio.Studio.UI.Widgets.ccWorkAreaPanel BodyPanel;
        protected Garrorio.Studio.UI.Widgets.ccTitlePanel TitlePanel;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnClose;
        private System.Windows.Forms.Timer TimerPopup;
        private System.Windows.Forms.Timer TimerPopout;
        private System.ComponentModel.IContainer components = null;
        private Size TargetSize;
        private PopupStartLocationEnum PopupStartLocation;
        #endregion

        #region Constructor / Overrides / Destructors
        public frmBasePopup()
        {
            InitializeComponent();
            TopLevel = true;
            StartPosition = FormStartPosition.Manual;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BodyPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.TitlePanel = new Garrorio.Studio.UI.Widgets.ccTitlePanel();
            this.btnClose = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.TimerPopup = new System.Windows.Forms.Timer(this.components);
            this.TimerPopout = new System.Windows.Forms.Timer(this.components);
            this.TitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.BodyPanel.BorderWidth = 4;
            this.BodyPanel.Caption = "";
            this.BodyPanel.Dock = DockStyle.Fill;
            this.BodyPanel.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BodyPanel.ForeColor = Color.White;
            this.BodyPanel.GradientAngle = 0;
            this.BodyPanel.GradientColor1 = Color.FromArgb(231, 231, 231);
            this.BodyPanel.GradientColor2 = Color.FromArgb(231, 231, 231);
            this.BodyPanel.Location = new Point(0, 27);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Padding = new Padding(4);
            this.BodyPanel.Size = new Size(623, 436);
            this.BodyPanel.TabIndex = 4;
            this.BodyPanel.TextAlign = HorizontalAlignment.Center;
            this.BodyPanel.ToolTipText = null;
            this.BodyPanel.Transparent = false;
            this.BodyPanel.XtraInfo = null;
            // 
            // TitlePanel
            // 
            this.TitlePanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.TitlePanel.BorderWidth = 4;
            this.TitlePanel.Caption = "Popup";
            this.TitlePanel.Controls.Add(this.btnClose);
            this.TitlePanel.Dock = DockStyle.Top;
            this.TitlePanel.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TitlePanel.ForeColor = Color.White;
            this.TitlePanel.GradientAngle = 0;
            this.TitlePanel.GradientColor1 = Color.FromArgb(132, 150, 165);
            this.TitlePanel.GradientColor2 = Color.FromArgb(198, 199, 214);
            this.TitlePanel.Location = new Point(0, 0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new Size(623, 27);
            this.TitlePanel.TabIndex = 3;
            this.TitlePanel.TextAlign = HorizontalAlignment.Center;
            this.TitlePanel.ToolTipText = null;
            this.TitlePanel.Transparent = false;
            this.TitlePanel.XtraInfo = null;
            // 
            // btnClose
            // 
            this.btnClose.BorderColor = Color.DarkBlue;
            this.btnClose.BorderStyle = BorderStyle.FixedSingle;
            this.btnClose.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnClose.BorderWidth = 4;
            this.btnClose.Caption = "X";
            this.btnClose.Dock = DockStyle.Right;
            this.btnClose.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnClose.Font = new Font("Verdana", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.WhiteSmoke;
            this.btnClose.GradientAngle = 45;
            this.btnClose.GradientColor1 = Color.FromArgb(255, 192, 192);
            this.btnClose.GradientColor2 = Color.FromArgb(192, 0, 0);
            this.btnClose.ImageAlign = HorizontalAlignment.Center;
            this.btnClose.ImageHeight = 64;
            this.btnClose.ImageOnly = false;
            this.btnClose.ImageTopPadding = 0;
            this.btnClose.ImageWidth = 64;
            this.btnClose.Location = new Point(591, 0);
            this.btnClose.MakeFirstPixelColorTransparent = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.ParentPanel = null;
            this.btnClose.Size = new Size(32, 27);
            this.btnClose.SmartClick = false;
            this.btnClose.SmartClickInterval = 200;
            this.btnClose.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnClose.StretchedDrawing = false;
            this.btnClose.TabIndex = 4;
            this.btnClose.TextAlign = HorizontalAlignment.Center;
            this.btnClose.ToolTipText = null;
            this.btnClose.Transparent = false;
            this.btnClose.XtraInfo = null;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // TimerPopup
            // 
            this.TimerPopup.Interval = 75;
            this.TimerPopup.Tick += new EventHandler(this.TimerOpacity_Tick);
            // 
            // TimerPopout
            // 
            this.TimerPopout.Interval = 75;
            this.TimerPopout.Tick += new EventHandler(this.TimerPopout_Tick);
            // 
            // frmBasePopup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(623, 463);
            this.Controls.Add(this.BodyPanel);
            this.Controls.Add(this.TitlePanel);
            this.Name = "frmBasePopup";
            this.Text = "Popup";
            this.TitlePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// ShowDialog inside Popup blocks until the form closes, so Result is read only after the
        /// user is done.
        /// </summary>
        public bool Execute(PopupStartLocationEnum location)
        {
            FormCreateCommon();

            // Get the location.
            PopupStartLocation = location;
            TargetSize = (Size)GeneralUtils.CreateClone(this.Size);
            Popup();
            return Result;
        }
        private void Popup()
        {
            SetSizeAndPosition();
            ShowDialog();
        }
        /// <summary>
        /// Only BottomRight is handled; any other value leaves position and opacity unchanged and
        /// starts no fade.
        /// </summary>
        public virtual void SetSizeAndPosition()
        {
            switch (PopupStartLocation)
            {
                case PopupStartLocationEnum.BottomRight:
                    this.Left = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
                    this.Top = Screen.PrimaryScreen.WorkingArea.Height- this.Height;
                    // At +0.1 per 75 ms tick, 0.7 reaches full opacity after about three or four
                    // ticks, depending on rounding.
                    Opacity = 0.7;
                    TimerPopup.Enabled = true;
                    break;
            }
        }
        #endregion
   
        #region Event Handlers

        void btnClose_Click(object sender, EventArgs e)
        {
            Popout();
        }
        public void Popout()
        {
            // Stopping the fade-in first keeps both timers from changing Opacity at once when
            // closing mid-fade.
            TimerPopup.Enabled = false;
            TimerPopout.Enabled = true;
        }
        void TimerOpacity_Tick(object sender, EventArgs e)
        {
            Opacity += 0.1;
            if (Opacity >= 1.0) TimerPopup.Enabled = false;
        }

        void TimerPopout_Tick(object sender, EventArgs e)
        {
            // The form never fades fully out; CloseForm runs once Opacity is at or below 0.5.
            Opacity -= 0.1;
            if (Opacity <= 0.5) CloseForm();
        }
        #endregion
    }
}
