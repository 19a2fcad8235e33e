/*
 * A base form for paged navigation: a top strip holds Home and Up image buttons above a filling
 * command panel and a bottom selection panel, both public for subclasses. The page number starts
 * at 1, and each change through CurrentPage calls the virtual CreatePage to rebuild the view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Forms
{
    public class frmBaseNavigation : frmBase
    {
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ccWorkAreaPanel1;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnHome;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnUp;
        public Garrorio.Studio.UI.Widgets.ccWorkAreaPanel SelectionPanel;
        public Garrorio.Studio.UI.Widgets.ccWorkAreaPanel CommandPanel;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        protected int CurrentPage
        {
            get { return currentPage; }
            // Every assignment rebuilds the page, even when the value is unchanged; there is no
            // bounds check here, so MovePrev itself stops at page 1.
            set { currentPage = value; 
                CreatePage();
            }
        }
        private int currentPage = 1;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseNavigation));
            ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            btnUp = new Garrorio.Studio.UI.Widgets.ccImageButton();
            btnHome = new Garrorio.Studio.UI.Widgets.ccImageButton();
            CommandPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            SelectionPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            ccWorkAreaPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ccWorkAreaPanel1
            // 
            ccWorkAreaPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            ccWorkAreaPanel1.BorderWidth = 4;
            ccWorkAreaPanel1.Caption = "";
            ccWorkAreaPanel1.Controls.Add(btnUp);
            ccWorkAreaPanel1.Controls.Add(btnHome);
            ccWorkAreaPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            ccWorkAreaPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            ccWorkAreaPanel1.GradientAngle = 0;
            ccWorkAreaPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)((byte)250)), ((int)((byte)250)), ((int)((byte)254)));
            ccWorkAreaPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)((byte)210)), ((int)((byte)210)), ((int)((byte)214)));
            ccWorkAreaPanel1.Location = new System.Drawing.Point(0, 0);
            ccWorkAreaPanel1.Name = "ccWorkAreaPanel1";
            ccWorkAreaPanel1.Size = new System.Drawing.Size(623, 37);
            ccWorkAreaPanel1.TabIndex = 0;
            ccWorkAreaPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ccWorkAreaPanel1.Theme = (Garrorio.Studio.UI.Themes.Theme)resources.GetObject("ccWorkAreaPanel1.Theme");
            ccWorkAreaPanel1.Transparent = false;
            ccWorkAreaPanel1.XtraInfo = null;
            // 
            // btnUp
            // 
            btnUp.BorderColor = System.Drawing.Color.DarkBlue;
            btnUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btnUp.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            btnUp.BorderWidth = 4;
            btnUp.Caption = "";
            btnUp.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            btnUp.GradientAngle = 0;
            btnUp.GradientColor1 = System.Drawing.Color.FromArgb(((int)((byte)250)), ((int)((byte)250)), ((int)((byte)254)));
            btnUp.GradientColor2 = System.Drawing.Color.FromArgb(((int)((byte)210)), ((int)((byte)210)), ((int)((byte)214)));
            btnUp.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            btnUp.ImageHeight = 64;
            btnUp.ImageOnly = false;
            btnUp.ImageWidth = 64;
            btnUp.Location = new System.Drawing.Point(38, 4);
            btnUp.MakeFirstPixelColorTransparent = true;
            btnUp.Name = "btnUp";
            btnUp.ParentPanel = null;
            btnUp.Size = new System.Drawing.Size(32, 29);
            btnUp.SmartClick = false;
            btnUp.SmartClickInterval = 200;
            btnUp.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            btnUp.TabIndex = 0;
            btnUp.Text = "ccImageButton1";
            btnUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            btnUp.Theme = (Garrorio.Studio.UI.Themes.Theme)resources.GetObject("btnUp.Theme");
            btnUp.Transparent = false;
            btnUp.UseVisualStyleBackColor = true;
            btnUp.XtraInfo = null;
            btnUp.Click += new System.EventHandler(btnUp_Click);
            // 
            // btnHome
            // 
            btnHome.BorderColor = System.Drawing.Color.DarkBlue;
            btnHome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btnHome.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            btnHome.BorderWidth = 4;
            btnHome.Caption = "";
            btnHome.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            btnHome.GradientAngle = 0;
            btnHome.GradientColor1 = System.Drawing.Color.FromArgb(((int)((byte)250)), ((int)((byte)250)), ((int)((byte)254)));
            btnHome.GradientColor2 = System.Drawing.Color.FromArgb(((int)((byte)210)), ((int)((byte)210)), ((int)((byte)214)));
            btnHome.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            btnHome.ImageHeight = 64;
            btnHome.ImageOnly = false;
            btnHome.ImageWidth = 64;
            btnHome.Location = new System.Drawing.Point(4, 4);
            btnHome.MakeFirstPixelColorTransparent = true;
            btnHome.Name = "btnHome";
            btnHome.ParentPanel = null;
            btnHome.Size = new System.Drawing.Size(32, 29);
            btnHome.SmartClick = false;
            btnHome.SmartClickInterval = 200;
            btnHome.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            btnHome.TabIndex = 0;
            btnHome.Text = "ccImageButton1";
            btnHome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            btnHome.Theme = (Garrorio.Studio.UI.Themes.Theme)resources.GetObject("btnHome.Theme");
            btnHome.Transparent = false;
            btnHome.UseVisualStyleBackColor = true;
            btnHome.XtraInfo = null;
            btnHome.Click += new System.EventHandler(btnHome_Click);
            // 
            // CommandPanel
            // 
            CommandPanel.AutoScroll = true;
            CommandPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            CommandPanel.BorderWidth = 4;
            CommandPanel.Caption = "";
            CommandPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            CommandPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            CommandPanel.GradientAngle = 0;
            CommandPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)((byte)250)), ((int)((byte)250)), ((int)((byte)254)));
            CommandPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)((byte)210)), ((int)((byte)210)), ((int)((byte)214)));
            CommandPanel.Location = new System.Drawing.Point(0, 37);
            CommandPanel.Name = "CommandPanel";
            CommandPanel.Size = new System.Drawing.Size(623, 426);
            CommandPanel.TabIndex = 1;
            CommandPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            CommandPanel.Theme = (Garrorio.Studio.UI.Themes.Theme)resources.GetObject("CommandPanel.Theme");
            CommandPanel.Transparent = false;
            CommandPanel.XtraInfo = null;
            // 
            // SelectionPanel
            // 
            SelectionPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            SelectionPanel.BorderWidth = 4;
            SelectionPanel.Caption = "";
            SelectionPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            SelectionPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            SelectionPanel.GradientAngle = 0;
            SelectionPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)((byte)250)), ((int)((byte)250)), ((int)((byte)254)));
            SelectionPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)((byte)210)), ((int)((byte)210)), ((int)((byte)214)));
            SelectionPanel.Location = new System.Drawing.Point(0, 179);
            SelectionPanel.Name = "SelectionPanel";
            SelectionPanel.Size = new System.Drawing.Size(623, 284);
            SelectionPanel.TabIndex = 2;
            SelectionPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            SelectionPanel.Theme = (Garrorio.Studio.UI.Themes.Theme)resources.GetObject("SelectionPanel.Theme");
            SelectionPanel.Transparent = false;
            SelectionPanel.XtraInfo = null;
            // 
            // frmBaseNavigation
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(623, 463);
            Controls.Add(SelectionPanel);
            Controls.Add(CommandPanel);
            Controls.Add(ccWorkAreaPanel1);
            Name = "frmBaseNavigation";
            Text = "frmBaseNavigation";
            ccWorkAreaPanel1.ResumeLayout(false);
            ResumeLayout(false);

        }

        public frmBaseNavigation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty here, so this form shows no page content until a subclass overrides it.
        /// </summary>
        public virtual void CreatePage() { }

        protected void MoveToHome()
        {
            // Rebuilds even when already on page 1.
            CurrentPage = 1;
        }
        protected void MoveNext()
        {
            // There is no upper bound; from page 3 this sets 4 and rebuilds once.
            CurrentPage += 1;
        }
        protected void MovePrev()
        {
            // On page 1 nothing happens and no rebuild occurs.
            if (CurrentPage > 1)
                CurrentPage -= 1;
        }
        private void btnUp_Click(object sender, EventArgs e)
        {
            MovePrev();
        }
        private void btnHome_Click(object sender, EventArgs e)
        {
            MoveToHome();
        }
    }
}
