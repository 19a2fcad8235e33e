/*
 * Shows the available reports in a tree, with group nodes at the root and report nodes under them.
 * Pressing View loads the report class named by the selected report node's Tag from the reports
 * DLL next to the executable, then runs it. The tree is built in InitializeComponent, and FormInit
 * then themes it and expands every node. The access-right members return fixed values or the title
 * caption.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Themes;
using System.IO;
using Garrorio.Studio.Entity;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.Reports;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Forms.Tools
{
	/// <summary>
	/// Summary description for frmReports.
	/// </summary>
	public class frmReports : frmBaseContent, IAccessRight
	{
		#region Class members

		private System.ComponentModel.IContainer components = null;

		private TreeNode node;
		private System.Windows.Forms.Panel PnlRight;
		private ccTreeView trvMain;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.ImageList imageList1;
		private ccGradientPanel pnlDescHead;
		private ccGradientPanel ccGradientPanel1;

		/// <summary>
		/// Report nodes sit one level under the root groups, and only they carry a type name in
		/// Tag. Root groups are level 0, so View ignores them.
		/// </summary>
		private const int ReportItemLevel = 1;

		// NOTE:	Make sure these 2 assembly and namespace states are the same as in
		// the reports project
		private const string ReportAssembly = "Garrorio.Studio.Reports.dll";

		private const string ReportRootNamespace = "Garrorio.Studio.Reports";

		protected ccImageButton btnView;

		#endregion

		#region Constructor

		public frmReports()
		{
			InitializeComponent();
		}

		protected override void FormInit()
		{
			base.FormInit ();
			// The designer sets Theme to null, so the theme has to be applied here at runtime.
			trvMain.Theme = GlobalUtils.GetThemeManager().CurrentTheme.GetGridTheme();
			trvMain.ExpandAll();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Returns the first root node whose Text matches Caption exactly, using case-sensitive
		/// string equality. If none matches, it appends a new root node with that text.
		/// </summary>
		private TreeNode GetGroupNode(string Caption)
		{
			for (int i = 0; i < trvMain.Nodes.Count; i++)
				if (trvMain.Nodes[i].Text == Caption)
					return trvMain.Nodes[i];
			return trvMain.Nodes.Add(Caption);
		}

		#endregion

		#region EventHandlers

		private void btnView_Click(object sender, System.EventArgs e)
		{
			node = trvMain.SelectedNode;
			if (node != null)
			{
				// If nothing or a group is selected, View does nothing.
				if (node.Level == ReportItemLevel)
				{
					if (node.Tag == null)
						throw new ApplicationException("Item do not contain Report Information!\nItem: " + node.Text);
					string assembly = GeneralUtils.GetExecutionFolder() + "\\" + ReportAssembly;
					if (!File.Exists(assembly))
						throw new ApplicationException("Report assembly file not found!\nFile: " + ReportAssembly);
					// The type name is the root namespace plus the node's Tag, e.g.
					// "Garrorio.Studio.Reports" + "." + "Stocks.StockTakeReport"; a Tag that names no
					// type in that file fails here, and the created object must derive from
					// BaseReport or the cast below throws.
					object obj = Activator.CreateInstanceFrom(
						assembly
						, ReportRootNamespace + "." + node.Tag.ToString()).Unwrap();
					// Once the cast to BaseReport succeeds, the report's own Execute takes over.
					if (obj != null)
					{
						BaseReport report = (BaseReport) obj;
						report.Execute();
					}
				}
			}
		}

		private void trvMain_Click(object sender, System.EventArgs e)
		{
			trvMain.Refresh();
		}
		
		#endregion

		#region IServiceCentre Members

		/// <summary>
		/// GetResourceId also returns this fixed id, so the form and its access right share one
		/// key.
		/// </summary>
		public override string GetFormId()
		{
			return "{8C176AA4-B952-41a0-A31A-21FBE0B22168}";
		}

		#endregion

		#region IAccessRight Members

		public bool IsEnabled()
		{
			return true;
		}

		public string GetResourceId()
		{
			return this.GetFormId();
		}

		public string GetDisplayName()
		{
			// This is "Reports", as set by the designer code.
			return TitlePanel.Caption;
		}

		public string GetGroupName()
		{
			return "Tools";
		}

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			// Designer-owned components such as the image list are released only on an explicit
			// Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Each report node's Tag holds the type name relative to the reports root namespace. The
		/// group nodes have no Tag, apart from the first one, whose Tag is an empty string.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Appointments");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Resource Schedule");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Appointments", new System.Windows.Forms.TreeNode[] {
																																			  treeNode1,
																																			  treeNode2});
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Visits");
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Clients", new System.Windows.Forms.TreeNode[] {
																																			treeNode4});
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Employees List");
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Employees", new System.Windows.Forms.TreeNode[] {
																																			  treeNode6});
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("By Category");
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("By Level");
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("By Employee");
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Sales on Service", new System.Windows.Forms.TreeNode[] {
																																				  treeNode8,
																																				  treeNode9,
																																				  treeNode10});
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Daily Transactions");
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Credit Card Payments");
			System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Expenses");
			System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Payment Type Breakdown");
			System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Tips Collected");
			System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Transactions", new System.Windows.Forms.TreeNode[] {
																																				treeNode12,
																																				treeNode13,
																																				treeNode14,
																																				treeNode15,
																																				treeNode16});
			System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Outstanding Orders");
			System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Product Price List");
			System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Stock Take Report ");
			System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Product Sales Summary");
			System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Products on Warning Level");
			System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Stock", new System.Windows.Forms.TreeNode[] {
																																	treeNode18,
																																	treeNode19,
																																	treeNode20,
																																	treeNode21,
																																	treeNode22});
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReports));
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.trvMain = new Garrorio.Studio.UI.Widgets.ccTreeView(this.components);
			this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.PnlRight = new System.Windows.Forms.Panel();
			this.pnlDescHead = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.btnView = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.BodyPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			this.PnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnNew
			// 
			this.btnNew.Visible = false;
			// 
			// btnDelete
			// 
			this.btnDelete.Visible = false;
			// 
			// btnSave
			// 
			this.btnSave.Visible = false;
			// 
			// btnEdit
			// 
			this.btnEdit.Visible = false;
			// 
			// TitlePanel
			// 
			this.TitlePanel.Caption = "Reports";
			this.TitlePanel.Size = new System.Drawing.Size(707, 27);
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(547, 0);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(627, 0);
			// 
			// BodyPanel
			// 
			this.BodyPanel.Controls.Add(this.pnlLeft);
			this.BodyPanel.Controls.Add(this.PnlRight);
			this.BodyPanel.Location = new System.Drawing.Point(0, 27);
			this.BodyPanel.Size = new System.Drawing.Size(707, 607);
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.Controls.Add(this.btnView);
			this.ButtonPanel.Location = new System.Drawing.Point(0, 634);
			this.ButtonPanel.Size = new System.Drawing.Size(707, 114);
			this.ButtonPanel.Controls.SetChildIndex(this.btnNew, 0);
			this.ButtonPanel.Controls.SetChildIndex(this.btnEdit, 0);
			this.ButtonPanel.Controls.SetChildIndex(this.btnSave, 0);
			this.ButtonPanel.Controls.SetChildIndex(this.btnDelete, 0);
			this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
			this.ButtonPanel.Controls.SetChildIndex(this.btnHelp, 0);
			this.ButtonPanel.Controls.SetChildIndex(this.btnView, 0);
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.trvMain);
			this.pnlLeft.Controls.Add(this.ccGradientPanel1);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLeft.Location = new System.Drawing.Point(4, 4);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(477, 599);
			this.pnlLeft.TabIndex = 2;
			// 
			// trvMain
			// 
			this.trvMain.BackColor = System.Drawing.Color.WhiteSmoke;
			this.trvMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trvMain.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
			this.trvMain.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.trvMain.ForeColor = System.Drawing.Color.SlateGray;
			this.trvMain.Location = new System.Drawing.Point(0, 0);
			this.trvMain.Name = "trvMain";
			this.trvMain.NewNodeHeight = 40;
			this.trvMain.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			treeNode1.Name = "nodeAppointmentList";
			treeNode1.Tag = "Appointment.Appointment_Report";
			treeNode1.Text = "Appointments";
			treeNode1.ToolTipText = "Appointments";
			treeNode2.Name = "nodeResource";
			treeNode2.Tag = "Appointment.Resource_Report";
			treeNode2.Text = "Resource Schedule";
			treeNode3.Name = "Node0";
			treeNode3.Tag = "";
			treeNode3.Text = "Appointments";
			treeNode3.ToolTipText = "Appointments";
			treeNode4.Name = "nodClientsList";
			treeNode4.Tag = "Clients.ClientVisit_Report";
			treeNode4.Text = "Visits";
			treeNode4.ToolTipText = "Visits";
			treeNode5.Name = "nodClients";
			treeNode5.Text = "Clients";
			treeNode5.ToolTipText = "Clients";
			treeNode6.Name = "nodeEmployeeList";
			treeNode6.Tag = "Employees.Employee_ListAll_Report";
			treeNode6.Text = "Employees List";
			treeNode6.ToolTipText = "Employees List";
			treeNode7.Name = "nodeEmployees";
			treeNode7.Text = "Employees";
			treeNode7.ToolTipText = "Employees";
			treeNode8.Name = "Node2";
			treeNode8.Tag = "Services.ServiceByCategory";
			treeNode8.Text = "By Category";
			treeNode9.Name = "Node3";
			treeNode9.Tag = "Services.ServiceByLevel";
			treeNode9.Text = "By Level";
			treeNode10.Name = "Node4";
			treeNode10.Tag = "Services.ServiceByEmployee";
			treeNode10.Text = "By Employee";
			treeNode11.Name = "nodeServices";
			treeNode11.Text = "Sales on Service";
			treeNode11.ToolTipText = "Services";
			treeNode12.Name = "Node1";
			treeNode12.Tag = "Transactions.DailyTransactionReport";
			treeNode12.Text = "Daily Transactions";
			treeNode13.Name = "Node0";
			treeNode13.Tag = "Transactions.CreditCardReport";
			treeNode13.Text = "Credit Card Payments";
			treeNode14.Name = "Node2";
			treeNode14.Tag = "Transactions.ExpenseReport";
			treeNode14.Text = "Expenses";
			treeNode15.Name = "Node3";
			treeNode15.Tag = "Transactions.PaymentTypeBreakDown";
			treeNode15.Text = "Payment Type Breakdown";
			treeNode16.Name = "Node0";
			treeNode16.Tag = "Transactions.TipsCollectedReport";
			treeNode16.Text = "Tips Collected";
			treeNode17.Name = "Node0";
			treeNode17.Text = "Transactions";
			treeNode18.Name = "Node2";
			treeNode18.Tag = "Stocks.OutstandingOrders";
			treeNode18.Text = "Outstanding Orders";
			treeNode19.Name = "Node3";
			treeNode19.Tag = "Stocks.ProductPriceList";
			treeNode19.Text = "Product Price List";
			treeNode20.Name = "Node0";
			treeNode20.Tag = "Stocks.StockTakeReport";
			treeNode20.Text = "Stock Take Report ";
			treeNode21.Name = "Node0";
			treeNode21.Tag = "Stocks.ProductSalesSummary";
			treeNode21.Text = "Product Sales Summary";
			treeNode22.Name = "Node1";
			treeNode22.Tag = "Stocks.ProductsOnWarningLevel";
			treeNode22.Text = "Products on Warning Level";
			treeNode23.Name = "Node1";
			treeNode23.Text = "Stock";
			this.trvMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
																				treeNode3,
																				treeNode5,
																				treeNode7,
																				treeNode11,
																				treeNode17,
																				treeNode23});
			this.trvMain.ShowPlusMinus = false;
			this.trvMain.ShowRootLines = false;
			this.trvMain.Size = new System.Drawing.Size(477, 569);
			this.trvMain.TabIndex = 4;
			this.trvMain.Theme = ((Garrorio.Studio.UI.Themes.GridTheme)(null));
			this.trvMain.Click += new System.EventHandler(this.trvMain_Click);
			// 
			// ccGradientPanel1
			// 
			this.ccGradientPanel1.BorderType = ((Garrorio.Studio.UI.Widgets.BorderType)(2));
			this.ccGradientPanel1.BorderWidth = 4;
			this.ccGradientPanel1.Caption = " Press View to see the Report";
			this.ccGradientPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.ccGradientPanel1.GradientAngle = 90;
			this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.SlateGray;
			this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.ccGradientPanel1.Location = new System.Drawing.Point(0, 569);
			this.ccGradientPanel1.Name = "ccGradientPanel1";
			this.ccGradientPanel1.Size = new System.Drawing.Size(477, 30);
			this.ccGradientPanel1.TabIndex = 5;
			this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel1.ToolTipText = null;
			this.ccGradientPanel1.Transparent = false;
			this.ccGradientPanel1.XtraInfo = null;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Minus.bmp");
			this.imageList1.Images.SetKeyName(1, "plus.bmp");
			// 
			// PnlRight
			// 
			this.PnlRight.Controls.Add(this.pnlDescHead);
			this.PnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.PnlRight.Location = new System.Drawing.Point(481, 4);
			this.PnlRight.Name = "PnlRight";
			this.PnlRight.Size = new System.Drawing.Size(222, 599);
			this.PnlRight.TabIndex = 3;
			this.PnlRight.Visible = false;
			// 
			// pnlDescHead
			// 
			this.pnlDescHead.BorderType = ((Garrorio.Studio.UI.Widgets.BorderType)(2));
			this.pnlDescHead.BorderWidth = 4;
			this.pnlDescHead.Caption = "Description";
			this.pnlDescHead.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDescHead.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.pnlDescHead.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.pnlDescHead.GradientAngle = 90;
			this.pnlDescHead.GradientColor1 = System.Drawing.Color.SlateGray;
			this.pnlDescHead.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.pnlDescHead.Location = new System.Drawing.Point(0, 0);
			this.pnlDescHead.Name = "pnlDescHead";
			this.pnlDescHead.Size = new System.Drawing.Size(222, 31);
			this.pnlDescHead.TabIndex = 1;
			this.pnlDescHead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.pnlDescHead.ToolTipText = null;
			this.pnlDescHead.Transparent = false;
			this.pnlDescHead.XtraInfo = null;
			// 
			// btnView
			// 
			this.btnView.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnView.BorderType = ((Garrorio.Studio.UI.Widgets.BorderType)(2));
			this.btnView.BorderWidth = 2;
			this.btnView.Caption = "View";
			this.btnView.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnView.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnView.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnView.ForeColor = System.Drawing.Color.Black;
			this.btnView.GradientAngle = 45;
			this.btnView.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.btnView.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
			this.btnView.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnView.ImageHeight = 48;
			this.btnView.ImageOnly = false;
			this.btnView.ImageTopPadding = 0;
			this.btnView.ImageWidth = 43;
			this.btnView.Location = new System.Drawing.Point(467, 0);
			this.btnView.MakeFirstPixelColorTransparent = true;
			this.btnView.Name = "btnView";
			this.btnView.ParentPanel = null;
			this.btnView.Size = new System.Drawing.Size(80, 114);
			this.btnView.SmartClick = false;
			this.btnView.SmartClickInterval = 200;
			this.btnView.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnView.StretchedDrawing = false;
			this.btnView.TabIndex = 5;
			this.btnView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnView.ToolTipText = null;
			this.btnView.Transparent = false;
			this.btnView.XtraInfo = null;
			this.btnView.Click += new System.EventHandler(this.btnView_Click);
			// 
			// frmReports
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(707, 748);
			this.Name = "frmReports";
			this.Text = "frmReports";
			this.BodyPanel.ResumeLayout(false);
			this.ButtonPanel.ResumeLayout(false);
			this.pnlLeft.ResumeLayout(false);
			this.PnlRight.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
