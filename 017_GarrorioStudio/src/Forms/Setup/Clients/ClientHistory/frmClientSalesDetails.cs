/*
 * Shows a client's tips, products and services totals in a read-only dialog. FormInit reads a
 * SalesSummary from the input parameter, but only in View mode, and then calls RefreshData.
 * RefreshData writes each total's ToString() into its matching value panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Setup.Clients.ClientHistory
{
	public class frmClientSalesDetails : frmBaseDialog
	{
		private ccWorkAreaPanel lblServicesValue;

		private ccGradientPanel lblServices;

		private ccWorkAreaPanel lblTipsValue;

		private ccWorkAreaPanel lblProductsValue;

		private ccGradientPanel lblProducts;

		private ccGradientPanel lblTips;

		private SalesSummary salesSummary = null;

		private System.ComponentModel.IContainer components = null;

		public frmClientSalesDetails()
		{
			this.InitializeComponent();
		}

		protected override void FormInit()
		{
			this.TitlePanel.Caption = "Client Sales Details";
			if (base.Mode == FormMode.View)
			{
				// A direct cast throws if the input parameter is some other non-null type, while a
				// null input leaves salesSummary null.
				this.salesSummary = (SalesSummary)base.InputParameter;
				this.RefreshData();
			}
		}

		protected override void RefreshData()
		{
			// In any mode other than View, salesSummary stays null, so the three value panels keep
			// their empty captions.
			if (this.salesSummary != null)
			{
				this.lblTipsValue.Caption = this.salesSummary.TipsTotal.ToString();
				this.lblProductsValue.Caption = this.salesSummary.ProductsTotal.ToString();
				this.lblServicesValue.Caption = this.salesSummary.ServicesTotal.ToString();
			}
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmClientSalesDetails));
			this.lblServicesValue = new ccWorkAreaPanel();
			this.lblServices = new ccGradientPanel();
			this.lblProducts = new ccGradientPanel();
			this.lblProductsValue = new ccWorkAreaPanel();
			this.lblTipsValue = new ccWorkAreaPanel();
			this.lblTips = new ccGradientPanel();
			this.BodyPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			this.PanelMain.SuspendLayout();
			base.SuspendLayout();
			this.BodyPanel.Controls.Add(this.lblServicesValue);
			this.BodyPanel.Controls.Add(this.lblServices);
			this.BodyPanel.Controls.Add(this.lblTipsValue);
			this.BodyPanel.Controls.Add(this.lblProductsValue);
			this.BodyPanel.Controls.Add(this.lblProducts);
			this.BodyPanel.Controls.Add(this.lblTips);
			this.BodyPanel.Size = new System.Drawing.Size(450, 144);
			this.btnDone.Location = new System.Drawing.Point(287, 3);
			this.btnCancel.Location = new System.Drawing.Point(367, 3);
			this.ButtonPanel.Location = new System.Drawing.Point(0, 171);
			this.ButtonPanel.Size = new System.Drawing.Size(450, 114);
			this.PanelMain.Size = new System.Drawing.Size(452, 287);
			this.TitlePanel.Size = new System.Drawing.Size(450, 27);
			this.lblServicesValue.BorderType = BorderType.Simple;
			this.lblServicesValue.BorderWidth = 4;
			this.lblServicesValue.Caption = "";
			this.lblServicesValue.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Bold);
			this.lblServicesValue.GradientAngle = 0;
			this.lblServicesValue.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
			this.lblServicesValue.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
			this.lblServicesValue.Location = new System.Drawing.Point(200, 92);
			this.lblServicesValue.Name = "lblServicesValue";
			this.lblServicesValue.Size = new System.Drawing.Size(240, 40);
			this.lblServicesValue.TabIndex = 44;
			this.lblServicesValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblServicesValue.Theme = (Theme)resources.GetObject("lblServicesValue.Theme");
			this.lblServicesValue.Transparent = false;
			this.lblServicesValue.XtraInfo = null;
			this.lblServices.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
			this.lblServices.BorderType = BorderType.Simple;
			this.lblServices.BorderWidth = 4;
			this.lblServices.Caption = "Services";
			this.lblServices.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblServices.ForeColor = System.Drawing.Color.White;
			this.lblServices.GradientAngle = 0;
			this.lblServices.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
			this.lblServices.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
			this.lblServices.Location = new System.Drawing.Point(3, 92);
			this.lblServices.Name = "lblServices";
			this.lblServices.Size = new System.Drawing.Size(193, 40);
			this.lblServices.TabIndex = 43;
			this.lblServices.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblServices.Theme = (Theme)resources.GetObject("lblServices.Theme");
			this.lblServices.Transparent = false;
			this.lblServices.XtraInfo = null;
			this.lblProducts.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
			this.lblProducts.BorderType = BorderType.Simple;
			this.lblProducts.BorderWidth = 4;
			this.lblProducts.Caption = "Products";
			this.lblProducts.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblProducts.ForeColor = System.Drawing.Color.White;
			this.lblProducts.GradientAngle = 0;
			this.lblProducts.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
			this.lblProducts.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
			this.lblProducts.Location = new System.Drawing.Point(3, 49);
			this.lblProducts.Name = "lblProducts";
			this.lblProducts.Size = new System.Drawing.Size(193, 40);
			this.lblProducts.TabIndex = 39;
			this.lblProducts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblProducts.Theme = (Theme)resources.GetObject("lblProducts.Theme");
			this.lblProducts.Transparent = false;
			this.lblProducts.XtraInfo = null;
			this.lblProductsValue.BorderType = BorderType.Simple;
			this.lblProductsValue.BorderWidth = 4;
			this.lblProductsValue.Caption = "";
			this.lblProductsValue.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Bold);
			this.lblProductsValue.GradientAngle = 0;
			this.lblProductsValue.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
			this.lblProductsValue.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
			this.lblProductsValue.Location = new System.Drawing.Point(200, 49);
			this.lblProductsValue.Name = "lblProductsValue";
			this.lblProductsValue.Size = new System.Drawing.Size(240, 40);
			this.lblProductsValue.TabIndex = 41;
			this.lblProductsValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblProductsValue.Theme = (Theme)resources.GetObject("lblProductsValue.Theme");
			this.lblProductsValue.Transparent = false;
			this.lblProductsValue.XtraInfo = null;
			this.lblTipsValue.BorderType = BorderType.Simple;
			this.lblTipsValue.BorderWidth = 4;
			this.lblTipsValue.Caption = "";
			this.lblTipsValue.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Bold);
			this.lblTipsValue.GradientAngle = 0;
			this.lblTipsValue.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
			this.lblTipsValue.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
			this.lblTipsValue.Location = new System.Drawing.Point(200, 6);
			this.lblTipsValue.Name = "lblTipsValue";
			this.lblTipsValue.Size = new System.Drawing.Size(240, 40);
			this.lblTipsValue.TabIndex = 42;
			this.lblTipsValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblTipsValue.Theme = (Theme)resources.GetObject("lblTipsValue.Theme");
			this.lblTipsValue.Transparent = false;
			this.lblTipsValue.XtraInfo = null;
			this.lblTips.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
			this.lblTips.BorderType = BorderType.Simple;
			this.lblTips.BorderWidth = 4;
			this.lblTips.Caption = "Tips";
			this.lblTips.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTips.ForeColor = System.Drawing.Color.White;
			this.lblTips.GradientAngle = 0;
			this.lblTips.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
			this.lblTips.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
			this.lblTips.Location = new System.Drawing.Point(3, 6);
			this.lblTips.Name = "lblTips";
			this.lblTips.Size = new System.Drawing.Size(193, 40);
			this.lblTips.TabIndex = 40;
			this.lblTips.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblTips.Theme = (Theme)resources.GetObject("lblTips.Theme");
			this.lblTips.Transparent = false;
			this.lblTips.XtraInfo = null;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(460, 318);
			base.Name = "frmClientSalesDetails";
			this.Text = "frmClientSalesDetails";
			this.BodyPanel.ResumeLayout(false);
			this.ButtonPanel.ResumeLayout(false);
			this.PanelMain.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
