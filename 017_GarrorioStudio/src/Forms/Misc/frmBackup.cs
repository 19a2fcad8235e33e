/*
 * Presents a screen with two actions, making a backup file and restoring from one, plus a Done
 * button that closes it. Each action button opens a file dialog filtered to .sbk files and passes
 * the chosen path to a new Backup object. A successful backup shows a message and closes the form.
 * A successful restore shows a message and restarts the whole application. The form also reports
 * access-right data: a fixed id, the title caption as its display name, and the "Tools" group.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.DataAccess;

namespace Garrorio.Studio.Forms.Misc
{
    public class frmBackup : Garrorio.Studio.UI.Forms.frmBase, Garrorio.Studio.BusinessLogic.Interfaces.IAccessRight
    {
        protected Garrorio.Studio.UI.Widgets.ccGradientPanel TitlePanel;
        protected Garrorio.Studio.UI.Widgets.ccWorkAreaPanel BodyPanel;
        protected Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ButtonPanel;
        protected Garrorio.Studio.UI.Widgets.ccImageButton btnDone;
        protected Garrorio.Studio.UI.Widgets.ccImageButton btnBackup;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        protected Garrorio.Studio.UI.Widgets.ccImageButton btnRestore;
        private ccLabel ccLabel3;
        private ccGradientPanel ccGradientPanel2;
        private ccGradientPanel ccGradientPanel1;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        #region Windows Designer Generated Code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBackup));
            this.TitlePanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.btnRestore = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.ccLabel3 = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.btnBackup = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.ButtonPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.btnDone = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitlePanel
            // 
            this.TitlePanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.TitlePanel.BorderWidth = 4;
            this.TitlePanel.Caption = "Backup";
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitlePanel.ForeColor = System.Drawing.Color.White;
            this.TitlePanel.GradientAngle = 0;
            this.TitlePanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.TitlePanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.TitlePanel.Location = new System.Drawing.Point(0, 0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(623, 27);
            this.TitlePanel.TabIndex = 3;
            this.TitlePanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TitlePanel.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("TitlePanel.Theme")));
            this.TitlePanel.Transparent = false;
            this.TitlePanel.XtraInfo = null;
            // 
            // BodyPanel
            // 
            this.BodyPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.BodyPanel.BorderWidth = 4;
            this.BodyPanel.Caption = "";
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Controls.Add(this.btnRestore);
            this.BodyPanel.Controls.Add(this.ccLabel3);
            this.BodyPanel.Controls.Add(this.btnBackup);
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BodyPanel.ForeColor = System.Drawing.Color.White;
            this.BodyPanel.GradientAngle = 0;
            this.BodyPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.BodyPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Padding = new System.Windows.Forms.Padding(4);
            this.BodyPanel.Size = new System.Drawing.Size(623, 322);
            this.BodyPanel.TabIndex = 5;
            this.BodyPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BodyPanel.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("BodyPanel.Theme")));
            this.BodyPanel.Transparent = false;
            this.BodyPanel.XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Press the \'Restore\' button to restore an existing backup file";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(12, 139);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(507, 28);
            this.ccGradientPanel2.TabIndex = 8;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel2.Theme")));
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Press the \'Backup Now\' button to start the Backup process";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(12, 16);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(507, 28);
            this.ccGradientPanel1.TabIndex = 8;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel1.Theme")));
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // btnRestore
            // 
            this.btnRestore.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnRestore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnRestore.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnRestore.BorderWidth = 2;
            this.btnRestore.Caption = "Restore";
            this.btnRestore.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnRestore.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestore.ForeColor = System.Drawing.Color.Black;
            this.btnRestore.GradientAngle = 45;
            this.btnRestore.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnRestore.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnRestore.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnRestore.ImageHeight = 64;
            this.btnRestore.ImageOnly = false;
            this.btnRestore.ImageWidth = 64;
            this.btnRestore.Location = new System.Drawing.Point(12, 173);
            this.btnRestore.MakeFirstPixelColorTransparent = true;
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.ParentPanel = null;
            this.btnRestore.Size = new System.Drawing.Size(187, 46);
            this.btnRestore.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnRestore.TabIndex = 7;
            this.btnRestore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnRestore.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("btnRestore.Theme")));
            this.btnRestore.Transparent = false;
            this.btnRestore.XtraInfo = null;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // ccLabel3
            // 
            this.ccLabel3.AutoSize = true;
            this.ccLabel3.ForeColor = System.Drawing.Color.White;
            this.ccLabel3.Location = new System.Drawing.Point(12, 224);
            this.ccLabel3.Name = "ccLabel3";
            this.ccLabel3.Size = new System.Drawing.Size(375, 16);
            this.ccLabel3.TabIndex = 6;
            this.ccLabel3.Text = "Warning: Application will be reloaded after Restore";
            this.ccLabel3.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccLabel3.Theme")));
            // 
            // btnBackup
            // 
            this.btnBackup.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnBackup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnBackup.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnBackup.BorderWidth = 2;
            this.btnBackup.Caption = "Backup";
            this.btnBackup.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnBackup.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackup.ForeColor = System.Drawing.Color.Black;
            this.btnBackup.GradientAngle = 45;
            this.btnBackup.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnBackup.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnBackup.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnBackup.ImageHeight = 64;
            this.btnBackup.ImageOnly = false;
            this.btnBackup.ImageWidth = 64;
            this.btnBackup.Location = new System.Drawing.Point(12, 50);
            this.btnBackup.MakeFirstPixelColorTransparent = true;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.ParentPanel = null;
            this.btnBackup.Size = new System.Drawing.Size(187, 46);
            this.btnBackup.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnBackup.TabIndex = 5;
            this.btnBackup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnBackup.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("btnBackup.Theme")));
            this.btnBackup.Transparent = false;
            this.btnBackup.XtraInfo = null;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ButtonPanel.BorderWidth = 4;
            this.ButtonPanel.Caption = null;
            this.ButtonPanel.Controls.Add(this.btnDone);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ButtonPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonPanel.GradientAngle = 0;
            this.ButtonPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.ButtonPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.ButtonPanel.Location = new System.Drawing.Point(0, 349);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(623, 114);
            this.ButtonPanel.TabIndex = 4;
            this.ButtonPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonPanel.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ButtonPanel.Theme")));
            this.ButtonPanel.Transparent = false;
            this.ButtonPanel.XtraInfo = null;
            // 
            // btnDone
            // 
            this.btnDone.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnDone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDone.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnDone.BorderWidth = 2;
            this.btnDone.Caption = "Done";
            this.btnDone.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDone.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnDone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDone.ForeColor = System.Drawing.Color.Black;
            this.btnDone.GradientAngle = 45;
            this.btnDone.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnDone.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnDone.Image = global::Garrorio.Studio.Windows.Properties.Resources.DoneImage;
            this.btnDone.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDone.ImageHeight = 64;
            this.btnDone.ImageOnly = false;
            this.btnDone.ImageWidth = 64;
            this.btnDone.Location = new System.Drawing.Point(543, 0);
            this.btnDone.MakeFirstPixelColorTransparent = true;
            this.btnDone.Name = "btnDone";
            this.btnDone.ParentPanel = null;
            this.btnDone.Size = new System.Drawing.Size(80, 114);
            this.btnDone.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnDone.TabIndex = 4;
            this.btnDone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDone.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("btnDone.Theme")));
            this.btnDone.Transparent = false;
            this.btnDone.XtraInfo = null;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // dlgSave
            // 
            this.dlgSave.Filter = "Salon Backup Files (*.sbk)|*.sbk";
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "Salon Backup Files (*.sbk)|*.sbk";
            // 
            // frmBackup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(623, 463);
            this.Controls.Add(this.BodyPanel);
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.TitlePanel);
            this.Name = "frmBackup";
            this.Text = "frmBackup";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        public frmBackup()
        {
            InitializeComponent();
        }

        private void btnDone_Click(object sender, System.EventArgs e)
        {
            CloseForm();
        }

        private void btnBackup_Click(object sender, System.EventArgs e)
        {
            DoBackup();
        }

        private void DoBackup()
        {
            // Cancelling the dialog does nothing. A false result from DoBackup leaves the form
            // open, and no message is shown here.
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                if (new Backup().DoBackup(this.dlgSave.FileName))
                {
                    GlobalUtils.Info("Backup completed!", "Backup file copied to '" + this.dlgSave.FileName + "'.");
                    // The form closes only after DoBackup reports success.
                    CloseForm();
                }
            }
        }
        
        private void DoRestore()
        {
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                // The restart happens only when DoRestore_Init returns true.
                if (new Backup().DoRestore_Init(this.dlgOpen.FileName))
                {
                    GlobalUtils.Info("Restore completed!\nApplication will restart now.", "The existing database is renamed in the same folder!");
                    // The message is modal, so the user reads it before Restart shuts down and
                    // relaunches the process.
                    System.Windows.Forms.Application.Restart();
                }
            }
        }

        private void btnRestore_Click(object sender, System.EventArgs e)
        {
            DoRestore();
        }

        #region IAccessRight Members

        /// <summary>
        /// This fixed string identifies the form for access rights, and GetResourceId returns the
        /// same value.
        /// </summary>
        public override string GetFormId()
        {
            return "{0AF49A35-E523-4a02-89F1-75F33CF560EF}";
        }

        /// <summary>
        /// Always true, so this form reports itself as enabled.
        /// </summary>
        public bool IsEnabled()
        {
            return true;
        }

        #endregion

        #region IAccessRight Members


        public string GetResourceId()
        {
            return this.GetFormId();
        }

        public string GetDisplayName()
        {
            // Changing the title caption also changes the name shown for this form.
            return this.TitlePanel.Caption;
        }

        public string GetGroupName()
        {
            return "Tools";
        }

        #endregion
    }
}
