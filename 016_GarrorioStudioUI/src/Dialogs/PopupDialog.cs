/*
 * A borderless form, not shown in the taskbar, that displays a message under a title bar for three
 * seconds and then closes itself. Execute takes the theme and the title from the interact-back
 * interface in UIUtils, shows the form, and blocks the calling thread while the message is
 * visible.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI;

namespace Garrorio.Studio.UI.Dialogs
{
	public class PopupDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Timer timer = new Timer();
		private ccTitlePanel TopPanel;
		private ccWorkAreaPanel ccWorkAreaPanel1;
		private ccMessageLabel lblMessage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PopupDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.lblMessage = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.TopPanel = new Garrorio.Studio.UI.Widgets.ccTitlePanel();
            this.ccWorkAreaPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ccWorkAreaPanel1
            // 
            this.ccWorkAreaPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccWorkAreaPanel1.BorderWidth = 4;
            this.ccWorkAreaPanel1.Caption = "";
            this.ccWorkAreaPanel1.Controls.Add(this.lblMessage);
            this.ccWorkAreaPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccWorkAreaPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel1.GradientAngle = 0;
            this.ccWorkAreaPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccWorkAreaPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccWorkAreaPanel1.Location = new System.Drawing.Point(0, 34);
            this.ccWorkAreaPanel1.Name = "ccWorkAreaPanel1";
            this.ccWorkAreaPanel1.Size = new System.Drawing.Size(523, 57);
            this.ccWorkAreaPanel1.TabIndex = 2;
            this.ccWorkAreaPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccWorkAreaPanel1.ToolTipText = null;
            this.ccWorkAreaPanel1.Transparent = false;
            this.ccWorkAreaPanel1.XtraInfo = null;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Caption = "Message";
            this.lblMessage.ForeColor = System.Drawing.Color.Black;
            this.lblMessage.Location = new System.Drawing.Point(4, 18);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(74, 17);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Message";
            this.lblMessage.ToolTipText = null;
            // 
            // TopPanel
            // 
            this.TopPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.TopPanel.BorderWidth = 4;
            this.TopPanel.Caption = "";
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TopPanel.ForeColor = System.Drawing.Color.White;
            this.TopPanel.GradientAngle = 90;
            this.TopPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(69)))), ((int)(((byte)(115)))));
            this.TopPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(125)))), ((int)(((byte)(156)))));
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(523, 34);
            this.TopPanel.TabIndex = 1;
            this.TopPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TopPanel.ToolTipText = null;
            this.TopPanel.Transparent = false;
            this.TopPanel.XtraInfo = null;
            // 
            // PopupDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(523, 91);
            this.Controls.Add(this.ccWorkAreaPanel1);
            this.Controls.Add(this.TopPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PopupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PopupDialog";
            this.ccWorkAreaPanel1.ResumeLayout(false);
            this.ccWorkAreaPanel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		public void Execute(string message)
		{
			UIUtils.GetInteractBackInterface().ApplyTheme(this);
			TopPanel.Caption = UIUtils.GetInteractBackInterface().GetApplicationTitle();
			lblMessage.Text = message;

			Show();
            this.BringToFront();
			// Processes pending messages so the form paints before Sleep blocks the thread;
			// without it the window may appear blank.
			System.Windows.Forms.Application.DoEvents();
			// The calling thread, usually the UI thread, does not respond during these 3000 ms.
			System.Threading.Thread.Sleep(3000);
			Close();
		}
	}
}
