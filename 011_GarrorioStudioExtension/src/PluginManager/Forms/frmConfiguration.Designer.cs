namespace Garrorio.Studio.Extension.PluginManager.Forms
{
    partial class frmConfiguration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TitlePanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.btnClose = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.barMain = new Garrorio.Studio.UI.Widgets.ccOutlookBar();
            this.FooterPanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.pnlClient = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.TitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitlePanel
            // 
            this.TitlePanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.TitlePanel.BorderWidth = 4;
            this.TitlePanel.Caption = "Configuration";
            this.TitlePanel.Controls.Add(this.btnClose);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitlePanel.ForeColor = System.Drawing.Color.Black;
            this.TitlePanel.GradientAngle = 270;
            this.TitlePanel.GradientColor1 = System.Drawing.Color.White;
            this.TitlePanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(208)))), ((int)(((byte)(190)))));
            this.TitlePanel.Location = new System.Drawing.Point(0, 0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(785, 32);
            this.TitlePanel.TabIndex = 6;
            this.TitlePanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TitlePanel.Transparent = false;
            this.TitlePanel.XtraInfo = null;
            // 
            // btnClose
            // 
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnClose.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnClose.BorderWidth = 4;
            this.btnClose.Caption = "X";
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.GradientAngle = 45;
            this.btnClose.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnClose.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClose.ImageHeight = 64;
            this.btnClose.ImageOnly = false;
            this.btnClose.ImageWidth = 64;
            this.btnClose.Location = new System.Drawing.Point(753, 0);
            this.btnClose.MakeFirstPixelColorTransparent = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.ParentPanel = null;
            this.btnClose.Size = new System.Drawing.Size(32, 32);
            this.btnClose.SmartClick = false;
            this.btnClose.SmartClickInterval = 200;
            this.btnClose.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnClose.StretchedDrawing = false;
            this.btnClose.TabIndex = 1;
            this.btnClose.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClose.Transparent = false;
            this.btnClose.XtraInfo = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // barMain
            // 
            this.barMain.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.barMain.BorderWidth = 4;
            this.barMain.Caption = null;
            this.barMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.barMain.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.barMain.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.barMain.GradientAngle = 0;
            this.barMain.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(208)))), ((int)(((byte)(190)))));
            this.barMain.GradientColor2 = System.Drawing.Color.White;
            this.barMain.Location = new System.Drawing.Point(0, 32);
            this.barMain.Name = "barMain";
            this.barMain.Size = new System.Drawing.Size(209, 510);
            this.barMain.TabIndex = 7;
            this.barMain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.barMain.Transparent = false;
            this.barMain.XtraInfo = null;
            // 
            // FooterPanel
            // 
            this.FooterPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.FooterPanel.BorderWidth = 4;
            this.FooterPanel.Caption = "[Status]";
            this.FooterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FooterPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.FooterPanel.ForeColor = System.Drawing.Color.White;
            this.FooterPanel.GradientAngle = 0;
            this.FooterPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.FooterPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.FooterPanel.Location = new System.Drawing.Point(209, 516);
            this.FooterPanel.Name = "FooterPanel";
            this.FooterPanel.Size = new System.Drawing.Size(576, 26);
            this.FooterPanel.TabIndex = 9;
            this.FooterPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FooterPanel.Transparent = false;
            this.FooterPanel.XtraInfo = null;
            // 
            // pnlClient
            // 
            this.pnlClient.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.pnlClient.BorderWidth = 4;
            this.pnlClient.Caption = "";
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlClient.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlClient.GradientAngle = 0;
            this.pnlClient.GradientColor1 = System.Drawing.Color.White;
            this.pnlClient.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(208)))), ((int)(((byte)(190)))));
            this.pnlClient.Location = new System.Drawing.Point(209, 32);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(576, 484);
            this.pnlClient.TabIndex = 11;
            this.pnlClient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlClient.Transparent = false;
            this.pnlClient.XtraInfo = null;
            // 
            // frmConfiguration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(785, 542);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.FooterPanel);
            this.Controls.Add(this.barMain);
            this.Controls.Add(this.TitlePanel);
            this.Name = "frmConfiguration";
            this.Text = "Configuration";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.TitlePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected Garrorio.Studio.UI.Widgets.ccGradientPanel TitlePanel;
        private Garrorio.Studio.UI.Widgets.ccOutlookBar barMain;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnClose;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel FooterPanel;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel pnlClient;
    }
}
