/*
 * Captures an employee's fingerprint from a reader. FormInit takes the Employee from the input
 * parameter and registers this form as the fingerprint listener; FormFinalize unregisters it, so
 * the two calls bracket the dialog's life. The reader reports through OnGetImage and
 * OnGetTemplate, which show the image and hold both values in local fields. Save copies whichever
 * of them arrived onto the employee.
 */
using System.Drawing;
using System.Windows.Forms;
using Draroria.Empire.Biometrics.Fingerprint.Classes;
using Draroria.Empire.Biometrics.Fingerprint.Interfaces;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;

namespace Garrorio.Studio.Forms.Setup.Employees.Entry.FingerPrint
{
	public class frmFingerprint : frmBaseDialog, IFingerprintActiveListener
	{
		/// <summary>
		/// The scan is held apart from the employee, so the employee's fingerprint fields change
		/// only when Save runs.
		/// </summary>
		private System.Drawing.Image localimage;

		private FingerprintTemplate localtemplate;

		private PictureBox picFingerprint;

		private Garrorio.Studio.UI.Widgets.ccMessageLabel ccMessageLabel1;

		private Employee employee = new Employee();

		private System.ComponentModel.IContainer components = null;

		public frmFingerprint()
		{
			this.InitializeComponent();
		}

		protected override void FormInit()
		{
			base.FormInit();
			this.employee = (base.InputParameter as Employee);
			UIUtils.GetInteractBackInterface().RegisterFingerprintListener(this);
		}

		protected override void RefreshData()
		{
			base.RefreshData();
			// Refreshing shows the enrolled image; a later OnGetImage replaces it in the picture
			// box but not on the employee.
			this.picFingerprint.Image = this.employee.FingerprintImage;
		}

		protected override void FormFinalize()
		{
			base.FormFinalize();
			UIUtils.GetInteractBackInterface().UnregisterFingerprintListener();
		}

		/// <summary>
		/// Copies only what the reader delivered during this session; if no finger was scanned,
		/// the enrolled fingerprint is kept.
		/// </summary>
		protected override bool Save()
		{
			if (this.localimage != null) this.employee.FingerprintImage = this.localimage;
			if (this.localtemplate != null) this.employee.FingerprintTemplate = this.localtemplate;
			return base.Save();
		}

		public void OnGetImage(System.Drawing.Image image)
		{
			GlobalUtils.WriteFingerprintLog("frmFingerprint::OnGetImage() called");
			// The box is cleared and invalidated before the new image is assigned, so the previous
			// picture is dropped first.
			this.picFingerprint.Image = null;
			this.picFingerprint.Invalidate();
			this.picFingerprint.Image = image;
			this.localimage = image;
		}

		public void OnGetTemplate(FingerprintTemplate template)
		{
			GlobalUtils.WriteFingerprintLog("frmFingerprint::OnGetTemplate() called");
			// The image and template come through separate callbacks, so Save may hold only one of
			// them and copies just that one.
			this.localtemplate = template;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.picFingerprint = new PictureBox();
			this.ccMessageLabel1 = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
			this.BodyPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			this.PanelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.picFingerprint).BeginInit();
			base.SuspendLayout();
			this.BodyPanel.Controls.Add(this.ccMessageLabel1);
			this.BodyPanel.Controls.Add(this.picFingerprint);
			this.BodyPanel.Size = new System.Drawing.Size(610, 185);
			this.btnDone.Location = new System.Drawing.Point(447, 3);
			this.btnCancel.Location = new System.Drawing.Point(527, 3);
			this.ButtonPanel.Location = new System.Drawing.Point(0, 215);
			this.ButtonPanel.Size = new System.Drawing.Size(610, 114);
			this.StatusPanel.Location = new System.Drawing.Point(4, 335);
			this.StatusPanel.Size = new System.Drawing.Size(612, 23);
			this.PanelMain.Size = new System.Drawing.Size(612, 331);
			this.TitlePanel.Caption = "Fingerprint";
			this.TitlePanel.Size = new System.Drawing.Size(610, 30);
			this.picFingerprint.Location = new System.Drawing.Point(19, 19);
			this.picFingerprint.Name = "picFingerprint";
			this.picFingerprint.Size = new System.Drawing.Size(135, 148);
			this.picFingerprint.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picFingerprint.TabIndex = 0;
			this.picFingerprint.TabStop = false;
			this.ccMessageLabel1.Caption = "Please press your finger on the Fingerprint reader and the fingerprint will be displayed here.  Click Done when you have finished scanning.\r\n";
			this.ccMessageLabel1.ForeColor = System.Drawing.Color.Black;
			this.ccMessageLabel1.Location = new System.Drawing.Point(169, 19);
			this.ccMessageLabel1.Name = "ccMessageLabel1";
			this.ccMessageLabel1.Size = new System.Drawing.Size(422, 77);
			this.ccMessageLabel1.TabIndex = 1;
			this.ccMessageLabel1.Text = "Please press your finger on the Fingerprint reader and the fingerprint will be displayed here.  Click Done when you have finished scanning.\r\n";
			this.ccMessageLabel1.ToolTipText = null;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(620, 362);
			base.Name = "frmFingerprint";
			this.Text = "Fingerprint";
			base.Title = "Fingerprint";
			this.BodyPanel.ResumeLayout(false);
			this.ButtonPanel.ResumeLayout(false);
			this.PanelMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.picFingerprint).EndInit();
			base.ResumeLayout(false);
		}
	}
}
