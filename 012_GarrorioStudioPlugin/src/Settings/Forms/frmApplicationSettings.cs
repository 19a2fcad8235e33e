/*
 * Shows the application settings page: it loads the shared settings object's administrative PIN,
 * auto-logout flag and timeout, appointment cell height and printout-reminder flag into its
 * widgets, and writes them back when saved. RefreshData and Save read and write the same five
 * fields, so a new setting needs a line in both. The PIN box is read-only and changes only through
 * the two-dialog PIN entry, which sets ChangesExists.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Garrorio.Studio.Extension.PluginManager;

using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.Plugin.Settings.Forms
{
	public class frmApplicationSettings : frmBaseConfigContent
	{
		private ccButton btnChangeAdminPIN;
		private ccTextBox txtAdminPIN;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ccGradientPanel ccGradientPanel1;
		private ccCheckBox chkAutoLogout;
		private ccGradientPanel ccGradientPanel2;
		private ccLabel ccLabel2;
		private ccLabel ccLabel1;
		private ccTextBox txtTimeout;
		private ccGradientPanel ccGradientPanel3;
		private ccLabel ccLabel4;
		private ccTextBox txtAppCellHeight;
		private ccLabel ccLabel3;

		private ccCheckBox chkPrintoutReminder;

		public frmApplicationSettings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		#region Base Form Functions
		/// <summary>
		/// FormInit
		/// It will be called when the form is being initializing
		/// In order to distinct the constructor and form initialization
		/// when dynamically create UserSettingsForm
		/// </summary>
		protected override void FormInit()
		{
			base.FormInit ();
			// Replaces the generic "Settings" caption set in InitializeComponent, so it must run
			// after the designer code.
			TitlePanel.Caption = "Application Settings";
		}

		protected override void RefreshData()
		{
			// Each line fetches the settings object again; the integer settings are shown as text.
			txtAdminPIN.Text = ConfigUtils.GetInteractBackInterface().GetSettings().ApplicationSettings.AdministrativePIN;
			chkAutoLogout.Checked = ConfigUtils.GetInteractBackInterface().GetSettings().ApplicationSettings.AutoLogoutEnabled;
			txtTimeout.Text = ConfigUtils.GetInteractBackInterface().GetSettings().ApplicationSettings.AutoLogoutTimeoutMinutes.ToString();
			txtAppCellHeight.Text = ConfigUtils.GetInteractBackInterface().GetSettings().ApplicationSettings.AppointmentCellHeight.ToString();
			chkPrintoutReminder.Checked = ConfigUtils.GetInteractBackInterface().GetSettings().ApplicationSettings.AppointmentPrintoutReminder;
		}

		protected override void Save()
		{
			ConfigUtils.GetInteractBackInterface().GetSettings().ApplicationSettings.AdministrativePIN = txtAdminPIN.Text;
			ConfigUtils.GetInteractBackInterface().GetSettings().ApplicationSettings.AutoLogoutEnabled = chkAutoLogout.Checked;
			// The integer text boxes are converted with GetIntegerValue before being stored.
			ConfigUtils.GetInteractBackInterface().GetSettings().ApplicationSettings.AutoLogoutTimeoutMinutes = txtTimeout.GetIntegerValue();
			ConfigUtils.GetInteractBackInterface().GetSettings().ApplicationSettings.AppointmentCellHeight = txtAppCellHeight.GetIntegerValue();
			ConfigUtils.GetInteractBackInterface().GetSettings().ApplicationSettings.AppointmentPrintoutReminder = chkPrintoutReminder.Checked;
			// Saved only after all five fields are assigned, so one call persists everything.
			ConfigUtils.GetInteractBackInterface().GetSettings().Save();

			// Clears the flag the PIN dialog sets, marking the page as having no unsaved edits.
			ChangesExists = false;
		}
		#endregion
		
		
		private void btnChangeAdminPIN_Click(object sender, System.EventArgs e)
		{
			ShowChangePasswordForms ();
		}


		/// <summary>
		/// This function is used to show the number form to ask the user to
		/// enter the password.
		/// 
		/// </summary>
		private void ShowChangePasswordForms ()
		{
			NumberDialog numDlg;

			string newPassword = string.Empty;
			string confirmPassword = string.Empty;

			numDlg = new NumberDialog ();
			numDlg.IsPassword = true;

			// Cancelling either dialog returns without a change or a warning.
			if ( numDlg.Execute ( "Please enter the new PIN", 
				InputType.Integer, 
				string.Empty, 
				out newPassword ) )
			{
				numDlg = new NumberDialog ();
				numDlg.IsPassword = true;
				if ( numDlg.Execute ( "Please re-enter the new PIN", 
					InputType.Integer, 
					string.Empty, 
					out confirmPassword ) )
				{
					// An empty new PIN is rejected with the mismatch warning. For example, "1234"
					// then "1234" is accepted, but empty input entered twice is rejected.
					if ( newPassword != string.Empty && newPassword.Equals ( confirmPassword ) )
					{
						// The only code that changes this read-only box; the new value is stored
						// only when Save runs.
						txtAdminPIN.Text = newPassword;
						ChangesExists = true;
					}
					else
						ConfigUtils.GetInteractBackInterface().Warn ("The PINs entered do not match!");
				}
			}
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Hides the New, Delete and Edit base buttons and shows Save. The defaults of 10 and 18
		/// hold only until RefreshData overwrites them.
		/// </summary>
		private void InitializeComponent()
		{
			this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.txtAdminPIN = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.btnChangeAdminPIN = new Garrorio.Studio.UI.Widgets.ccButton();
			this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.chkAutoLogout = new Garrorio.Studio.UI.Widgets.ccCheckBox();
			this.ccLabel1 = new Garrorio.Studio.UI.Widgets.ccLabel();
			this.ccLabel2 = new Garrorio.Studio.UI.Widgets.ccLabel();
			this.txtTimeout = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.txtAppCellHeight = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.ccLabel3 = new Garrorio.Studio.UI.Widgets.ccLabel();
			this.ccLabel4 = new Garrorio.Studio.UI.Widgets.ccLabel();
			this.chkPrintoutReminder = new Garrorio.Studio.UI.Widgets.ccCheckBox();
			this.BodyPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnNew
			// 
			this.btnNew.Visible = false;
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(240, 0);
			this.btnDelete.Visible = false;
			// 
			// btnSave
			// 
			this.btnSave.Visible = true;
			// 
			// btnEdit
			// 
			this.btnEdit.Visible = false;
			// 
			// TitlePanel
			// 
			this.TitlePanel.Caption = "Settings";
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(637, 0);
			// 
			// BodyPanel
			// 
			this.BodyPanel.Controls.Add(this.chkPrintoutReminder);
			this.BodyPanel.Controls.Add(this.ccLabel4);
			this.BodyPanel.Controls.Add(this.txtAppCellHeight);
			this.BodyPanel.Controls.Add(this.ccLabel3);
			this.BodyPanel.Controls.Add(this.ccGradientPanel3);
			this.BodyPanel.Controls.Add(this.txtTimeout);
			this.BodyPanel.Controls.Add(this.ccLabel2);
			this.BodyPanel.Controls.Add(this.ccLabel1);
			this.BodyPanel.Controls.Add(this.chkAutoLogout);
			this.BodyPanel.Controls.Add(this.ccGradientPanel2);
			this.BodyPanel.Controls.Add(this.btnChangeAdminPIN);
			this.BodyPanel.Controls.Add(this.txtAdminPIN);
			this.BodyPanel.Controls.Add(this.ccGradientPanel1);
			// 
			// ccGradientPanel1
			// 
			this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.ccGradientPanel1.BorderWidth = 4;
			this.ccGradientPanel1.Caption = "Administrative PIN";
			this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccGradientPanel1.GradientAngle = 0;
			this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.ccGradientPanel1.Location = new System.Drawing.Point(12, 17);
			this.ccGradientPanel1.Name = "ccGradientPanel1";
			this.ccGradientPanel1.Size = new System.Drawing.Size(270, 37);
			this.ccGradientPanel1.TabIndex = 0;
			this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel1.ToolTipText = null;
			this.ccGradientPanel1.Transparent = false;
			this.ccGradientPanel1.XtraInfo = null;
			// 
			// txtAdminPIN
			// 
			this.txtAdminPIN.BindingProperty = null;
			this.txtAdminPIN.DoubleValue = 0;
			this.txtAdminPIN.InputType = Garrorio.Studio.UI.Constants.InputType.String;
			this.txtAdminPIN.IntegerValue = 0;
			this.txtAdminPIN.KeyboardAssistanceRequired = true;
			this.txtAdminPIN.LabelCaption = null;
			this.txtAdminPIN.Location = new System.Drawing.Point(12, 57);
			this.txtAdminPIN.MaxLength = 50;
			this.txtAdminPIN.Name = "txtAdminPIN";
			this.txtAdminPIN.PasswordChar = '*';
			this.txtAdminPIN.ReadOnly = true;
			this.txtAdminPIN.ShowKeyBoard = true;
			this.txtAdminPIN.Size = new System.Drawing.Size(149, 23);
			this.txtAdminPIN.TabIndex = 1;
			this.txtAdminPIN.XtraInfo = null;
			// 
			// btnChangeAdminPIN
			// 
			this.btnChangeAdminPIN.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnChangeAdminPIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnChangeAdminPIN.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnChangeAdminPIN.BorderWidth = 4;
			this.btnChangeAdminPIN.Caption = "Change";
			this.btnChangeAdminPIN.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnChangeAdminPIN.GradientAngle = 0;
			this.btnChangeAdminPIN.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.btnChangeAdminPIN.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.btnChangeAdminPIN.Location = new System.Drawing.Point(167, 56);
			this.btnChangeAdminPIN.Name = "btnChangeAdminPIN";
			this.btnChangeAdminPIN.ParentPanel = null;
			this.btnChangeAdminPIN.Size = new System.Drawing.Size(113, 25);
			this.btnChangeAdminPIN.SmartClick = false;
			this.btnChangeAdminPIN.SmartClickInterval = 200;
			this.btnChangeAdminPIN.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnChangeAdminPIN.TabIndex = 2;
			this.btnChangeAdminPIN.Text = "ccButton1";
			this.btnChangeAdminPIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnChangeAdminPIN.ToolTipText = null;
			this.btnChangeAdminPIN.Transparent = false;
			this.btnChangeAdminPIN.UseVisualStyleBackColor = true;
			this.btnChangeAdminPIN.XtraInfo = null;
			this.btnChangeAdminPIN.Click += new System.EventHandler(this.btnChangeAdminPIN_Click);
			// 
			// ccGradientPanel2
			// 
			this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.ccGradientPanel2.BorderWidth = 4;
			this.ccGradientPanel2.Caption = "Auto Logout";
			this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccGradientPanel2.GradientAngle = 0;
			this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.ccGradientPanel2.Location = new System.Drawing.Point(12, 106);
			this.ccGradientPanel2.Name = "ccGradientPanel2";
			this.ccGradientPanel2.Size = new System.Drawing.Size(270, 37);
			this.ccGradientPanel2.TabIndex = 3;
			this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel2.ToolTipText = null;
			this.ccGradientPanel2.Transparent = false;
			this.ccGradientPanel2.XtraInfo = null;
			// 
			// chkAutoLogout
			// 
			this.chkAutoLogout.AutoSize = true;
			this.chkAutoLogout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.chkAutoLogout.Caption = "Enable Auto Logout";
			this.chkAutoLogout.Location = new System.Drawing.Point(12, 149);
			this.chkAutoLogout.Name = "chkAutoLogout";
			this.chkAutoLogout.Size = new System.Drawing.Size(168, 20);
			this.chkAutoLogout.TabIndex = 4;
			this.chkAutoLogout.Text = "Enable Auto Logout";
			this.chkAutoLogout.ToolTipText = null;
			this.chkAutoLogout.UseVisualStyleBackColor = true;
			// 
			// ccLabel1
			// 
			this.ccLabel1.AutoSize = true;
			this.ccLabel1.Caption = "Timeout";
			this.ccLabel1.ForeColor = System.Drawing.Color.Black;
			this.ccLabel1.Location = new System.Drawing.Point(12, 181);
			this.ccLabel1.Name = "ccLabel1";
			this.ccLabel1.Size = new System.Drawing.Size(67, 16);
			this.ccLabel1.TabIndex = 5;
			this.ccLabel1.Text = "Timeout";
			this.ccLabel1.ToolTipText = null;
			// 
			// ccLabel2
			// 
			this.ccLabel2.AutoSize = true;
			this.ccLabel2.Caption = "(In Minutes)";
			this.ccLabel2.ForeColor = System.Drawing.Color.Black;
			this.ccLabel2.Location = new System.Drawing.Point(149, 181);
			this.ccLabel2.Name = "ccLabel2";
			this.ccLabel2.Size = new System.Drawing.Size(98, 16);
			this.ccLabel2.TabIndex = 6;
			this.ccLabel2.Text = "(In Minutes)";
			this.ccLabel2.ToolTipText = null;
			// 
			// txtTimeout
			// 
			this.txtTimeout.BindingProperty = null;
			this.txtTimeout.DoubleValue = 10;
			this.txtTimeout.InputType = Garrorio.Studio.UI.Constants.InputType.Integer;
			this.txtTimeout.IntegerValue = 10;
			this.txtTimeout.KeyboardAssistanceRequired = true;
			this.txtTimeout.LabelCaption = null;
			this.txtTimeout.Location = new System.Drawing.Point(90, 178);
			this.txtTimeout.MaxLength = 8;
			this.txtTimeout.Name = "txtTimeout";
			this.txtTimeout.ShowKeyBoard = true;
			this.txtTimeout.Size = new System.Drawing.Size(47, 23);
			this.txtTimeout.TabIndex = 7;
			this.txtTimeout.Text = "10";
			this.txtTimeout.XtraInfo = null;
			// 
			// ccGradientPanel3
			// 
			this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.ccGradientPanel3.BorderWidth = 4;
			this.ccGradientPanel3.Caption = "Appointment";
			this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccGradientPanel3.GradientAngle = 0;
			this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.ccGradientPanel3.Location = new System.Drawing.Point(12, 225);
			this.ccGradientPanel3.Name = "ccGradientPanel3";
			this.ccGradientPanel3.Size = new System.Drawing.Size(270, 37);
			this.ccGradientPanel3.TabIndex = 8;
			this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel3.ToolTipText = null;
			this.ccGradientPanel3.Transparent = false;
			this.ccGradientPanel3.XtraInfo = null;
			// 
			// txtAppCellHeight
			// 
			this.txtAppCellHeight.BindingProperty = null;
			this.txtAppCellHeight.DoubleValue = 18;
			this.txtAppCellHeight.InputType = Garrorio.Studio.UI.Constants.InputType.Integer;
			this.txtAppCellHeight.IntegerValue = 18;
			this.txtAppCellHeight.KeyboardAssistanceRequired = true;
			this.txtAppCellHeight.LabelCaption = null;
			this.txtAppCellHeight.Location = new System.Drawing.Point(110, 273);
			this.txtAppCellHeight.MaxLength = 8;
			this.txtAppCellHeight.Name = "txtAppCellHeight";
			this.txtAppCellHeight.ShowKeyBoard = true;
			this.txtAppCellHeight.Size = new System.Drawing.Size(47, 23);
			this.txtAppCellHeight.TabIndex = 10;
			this.txtAppCellHeight.Text = "18";
			this.txtAppCellHeight.XtraInfo = null;
			// 
			// ccLabel3
			// 
			this.ccLabel3.AutoSize = true;
			this.ccLabel3.Caption = "Cell Height";
			this.ccLabel3.ForeColor = System.Drawing.Color.Black;
			this.ccLabel3.Location = new System.Drawing.Point(13, 276);
			this.ccLabel3.Name = "ccLabel3";
			this.ccLabel3.Size = new System.Drawing.Size(87, 16);
			this.ccLabel3.TabIndex = 9;
			this.ccLabel3.Text = "Cell Height";
			this.ccLabel3.ToolTipText = null;
			// 
			// ccLabel4
			// 
			this.ccLabel4.AutoSize = true;
			this.ccLabel4.Caption = "(In Pixels)";
			this.ccLabel4.ForeColor = System.Drawing.Color.Black;
			this.ccLabel4.Location = new System.Drawing.Point(165, 276);
			this.ccLabel4.Name = "ccLabel4";
			this.ccLabel4.Size = new System.Drawing.Size(84, 16);
			this.ccLabel4.TabIndex = 11;
			this.ccLabel4.Text = "(In Pixels)";
			this.ccLabel4.ToolTipText = null;
			// 
			// chkPrintoutReminder
			// 
			this.chkPrintoutReminder.AutoSize = true;
			this.chkPrintoutReminder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.chkPrintoutReminder.Caption = "Enable Printout Reminder";
			this.chkPrintoutReminder.Location = new System.Drawing.Point(12, 307);
			this.chkPrintoutReminder.Name = "chkPrintoutReminder";
			this.chkPrintoutReminder.Size = new System.Drawing.Size(211, 20);
			this.chkPrintoutReminder.TabIndex = 12;
			this.chkPrintoutReminder.Text = "Enable Printout Reminder";
			this.chkPrintoutReminder.ToolTipText = null;
			this.chkPrintoutReminder.UseVisualStyleBackColor = true;
			// 
			// frmApplicationSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(797, 545);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "frmApplicationSettings";
			this.SavePromptRequired = true;
			this.Text = "frmSettings";
			this.BodyPanel.ResumeLayout(false);
			this.BodyPanel.PerformLayout();
			this.ButtonPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
