/*
 * Runs a dialog for creating, editing or viewing a supplier order and its product lines. FormInit
 * creates or takes the Order according to the form mode, and RefreshData fills the text fields and
 * the in-memory ItemsList shown in the grid. The supplier and product selection dialogs and the
 * grid's delete and edit events change that order and list. The Save, Order and Received buttons
 * each set Command and then share one path: validate, copy the fields onto the order, set its
 * status and dates, persist it through StockBL or OrderDA, then refresh the caller and close. The
 * status codes "S", "O" and "R" decide which buttons appear and whether the lines are passed to
 * StockBL when saving.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using StockBL = global::Garrorio.Studio.BusinessLogic.StockBL;
using Order = global::Garrorio.Studio.Entity.Order;
using OrderItem = global::Garrorio.Studio.Entity.OrderItem;
using Product = global::Garrorio.Studio.Entity.Product;
using ProductSupplier = global::Garrorio.Studio.Entity.ProductSupplier;
using OrderDA = global::Garrorio.Studio.DataAccess.OrderDA;
using OrderItemDA = global::Garrorio.Studio.DataAccess.OrderItemDA;
using StockUtils = global::Garrorio.Studio.Stock.StockUtils;
using OrderUtils = global::Garrorio.Studio.Stock.Ordering.Classes.OrderUtils;
using UserCommand = global::Garrorio.Studio.Stock.Ordering.UserCommand;
using frmSupplierSelection = global::Garrorio.Studio.Stock.Utilities.frmSupplierSelection;
using frmProductSelection = global::Garrorio.Studio.Stock.Utilities.frmProductSelection;
using frmOrderProducts = global::Garrorio.Studio.Stock.Ordering.frmOrderProducts;
using BaseDA = global::RalriNix.BaseDA<Garrorio.Studio.Entity.Order>;
using Constants = global::Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.Stock.Ordering
{
	public class frmOrderEntry : Garrorio.Studio.UI.Forms.frmBaseDialog	{
		#region DAO's (DataAccess Objects
		/// <summary>
		/// Business layer that writes an order together with its lines: CreateOrder in New mode,
		/// UpdateOrder in Edit mode.
		/// </summary>
		private Garrorio.Studio.BusinessLogic.StockBL BL = new StockBL();
		/// <summary>
		/// Used in Edit mode to update the order row before its lines are handed to BL.
		/// </summary>
		OrderDA DA = new OrderDA(StockUtils.GetSession());
		OrderItemDA ItemDA = new OrderItemDA(StockUtils.GetSession());
		System.ComponentModel.IContainer components = null;
		#endregion
		/// <summary>
		/// Set by each action button just before AssignPropertiesAndSaveOrder, which reads it to
		/// choose the status and dates.
		/// </summary>
		UserCommand Command;

		public frmOrderEntry() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Initialization
		#region Form

		protected override void FormInit() {
			base.FormInit();
			// New mode starts with an empty order. Edit and View mode take the order passed in as
			// InputParameter.
			if (Mode == Constants.FormMode.New) order = new Order();
			else if (Mode == Constants.FormMode.Edit || Mode == Constants.FormMode.View) order = InputParameter as Order;
			// Must run after order is assigned, because in Edit mode it reads order.Status.
			ShowOrHideButtons();
		}
		#endregion
		#region Data

		/// <summary>
		/// Only New and Edit are handled here. New shows the next order number, and Edit copies the
		/// stored fields and lines into the controls and ItemsList.
		/// </summary>
		protected override void RefreshData() {
			if (Mode == Constants.FormMode.New) txtOrderNumber.Text = GetNewOrderNumber();
			else if (Mode == Constants.FormMode.Edit) {
				txtOrderNumber.Text = order.OrderNumber.ToString();
				txtInvoiceNumber.Text = order.InvoiceNumber;
				txtSupplier.Text = order.ProductSupplier.Name;
				txtNotes.Text = order.Notes;
				foreach(OrderItem item in order.GetOrderItemList())	ItemsList.Add(item);
				RefreshGrid();
			}
		}

		private string GetNewOrderNumber() {
			// Takes the largest Id in the order table and adds one. For example, a max of 41 gives
			// "42", and an empty table (null) gives "1".
			object obj = new OrderDA(StockUtils.GetSession()).GetMaxOf("Id");
			if (obj == null) return "1";
			return (Draroria.Empire.Utility.GeneralUtils.Int(obj) + 1).ToString();
		}

		private void RefreshGrid() {
			grdProducts.RefreshRows(ItemsList);
		}
		#endregion
		#region Look

		/// <summary>
		/// The designer starts Save, Order and Received hidden, so any button not shown here stays
		/// hidden, as happens in View mode and for an unknown status.
		/// </summary>
		private void ShowOrHideButtons() {
			if (Mode == Constants.FormMode.New) {
				Title = "New Order";
				ShowAllButtons();
			} else if (Mode == Constants.FormMode.Edit) {
				if (order.Status == "S") { Title = "Order [Status: Saved]";	ShowAllButtons(); }
				else if (order.Status == "O") { Title = "Order [Status: Outstanding]";
					btnSave.Show();
					btnReceived.Show();
				} else if (order.Status == "R") {
					// Marking a received order ReadOnly stops grid clicks from opening the product
					// dialog and stops SaveOrder from passing the lines to BL.
					order.ReadOnly = true;
					btnSave.Show();
					Title = "Order [Status: Received]";
				}
			}
		}

		private void MakeControlsReadOnly() {
			txtInvoiceNumber.ReadOnly = false;
			txtOrderNumber.ReadOnly = true;
			txtNotes.ReadOnly = true;
			lblReadOnly.Show();
		}

		/// <summary>
		/// Only View mode counts here, and it warns the user before returning true. An order
		/// flagged ReadOnly because it was received is not blocked by this check.
		/// </summary>
		private bool ReadOnly() {
			if (Mode == Constants.FormMode.View) { StockUtils.GetInteractBackInterface().Warn("ReadOnly Mode - Not Editable!"); return true; }
			return false;
		}

		private void ShowAllButtons() {
			btnSave.Show(); btnOrder.Show(); btnReceived.Show();
		}
		#endregion
		#endregion
		#region Events
		#region Form Events
		#endregion
		#region Control Events

		private void btnSupplier_Click(object sender, System.EventArgs e) {
			if (ReadOnly()) return;
			using(frmSupplierSelection frm = new frmSupplierSelection()) {
				// Execute returns true only when a supplier was picked, and that supplier is then
				// read from OutputParameter.
				if (frm.Execute(Constants.FormMode.Select, null)) {
					order.ProductSupplier = frm.OutputParameter as ProductSupplier;
					txtSupplier.Text = order.ProductSupplier.Name;
				}
			}
		}

		private void btnAddProducts_Click(object sender, System.EventArgs e) {
			ShowProductsDialog();
		}

		private void ShowProductsDialog() {
			if (ReadOnly()) return;
			using(frmProductSelection frm = new frmProductSelection()) {
				frm.OnProductSelected += new frmProductSelection.ProductSelectedDelegate(OnProductSelectedEvent);
				// Limits the product list to the chosen supplier. Each product picked while the
				// dialog is open arrives through OnProductSelectedEvent.
				frm.FilterBySupplier = order.ProductSupplier;
				frm.Execute(Constants.FormMode.Select, null);
			}
		}

		/// <summary>
		/// A new line takes the product's buying price as its ordered price. Its quantity is left
		/// at its default, so ItemsAreValid rejects it until a quantity above zero is entered.
		/// </summary>
		private void OnProductSelectedEvent(Product product) {
			if (NotDuplicate(product)) {
				OrderItem item = new OrderItem();
				item.Product = product;
				item.OrderedPrice = product.BuyingPrice;
				ItemsList.Add(item);
				RefreshGrid();
			}
		}
		private bool NotDuplicate(Product product) {
			if (product != null) {
				// Duplicates are detected by product Id, so the same product cannot appear on two
				// lines.
				foreach (OrderItem item in ItemsList)	if (item.Product.Id == product.Id) { StockUtils.GetInteractBackInterface().Warn("Product '" + product.Name + "' already added!"); return false; }
			}
			return true;
		}

		private void btnSave_Click(object sender, System.EventArgs e) {
			Command = UserCommand.Save;
			AssignPropertiesAndSaveOrder();
		}

		private void btnOrder_Click(object sender, System.EventArgs e) {
			Command = UserCommand.Order;
			AssignPropertiesAndSaveOrder();
		}

		private void btnReceived_Click(object sender, System.EventArgs e) {
			Command = UserCommand.Received;
			AssignPropertiesAndSaveOrder();
		}

		private void grdProducts_OnDeleteRow(object sender, Garrorio.Studio.UI.Widgets.OnDeleteRowEventArgs e) {
			// Setting Cancel keeps the row in View mode. Otherwise the line leaves ItemsList only
			// after the user confirms.
			if (ReadOnly()) e.Cancel = true;
			else if (StockUtils.GetInteractBackInterface().ConfirmDelete()) {
				ItemsList.Remove(e.Entity);
				RefreshGrid();
			}
		}

		private void grdProducts_OnCanEditCell(object sender, Garrorio.Studio.UI.Widgets.OnCanEditCellEventArgs e) {
			if (ReadOnly()) return;
			// Only the quantity and buying price columns are opened for editing, both with a
			// numeric (double) editor. The grid decides the other columns.
			if (e.ColumnIndex == gcolQuantity.Index) {
				e.Cancel = false;
				e.EditorType = Constants.InputType.Double;
			} else if (e.ColumnIndex == gcolBuyingPrice.Index) {
				e.Cancel = false;
				e.EditorType = Constants.InputType.Double;
			}
		}

		private void grdProducts_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
			if (!order.ReadOnly) {
				// Clicking a cell (not the row header, index -1) on a row with no item, such as
				// the grid's empty row, opens the product dialog.
				if (e.ColumnIndex != -1 && grdProducts.GetSelectedRowItem() == null) ShowProductsDialog();
			}
		}
		#endregion
		#region Other Events

		/// <summary>
		/// Save not done automatically unless input valid.  Other properties assigned to the order before saving.
		/// </summary>
		public void AssignPropertiesAndSaveOrder() {
			#region Input Validation

			// Either check can stop the save. The order and the database are not touched until
			// both pass.
			if (!InputsValid()) return;
			if (!OrderNumberValid()) return;
			#endregion

			order.InvoiceNumber = txtInvoiceNumber.Text;
			order.Notes = txtNotes.Text;
			order.TotalPrice = GetTotal();
			if (Mode == Constants.FormMode.New) {
				order.OrderNumber = Draroria.Empire.Utility.GeneralUtils.Int(txtOrderNumber.Text);
				order.OrderedDate = DateTime.Now;
				
				// A new order's status comes from the button pressed. For example, Order gives
				// "O", which also triggers the print preview below.
				if		(Command == UserCommand.Save)		order.Status = "S";
				else if (Command == UserCommand.Order)		order.Status ="O";
				else if (Command == UserCommand.Received)	{ order.Status = "R"; order.ReceivedDate = order.OrderedDate; 
					// An order received straight away is taken to have arrived exactly as ordered,
					// so the received price and quantity are copied from the ordered values.
					foreach (OrderItem item in ItemsList) { item.ReceivedPrice = item.OrderedPrice; item.ReceivedQuantity = item.OrderedQuantity; }
				}
			} else if (Mode == Constants.FormMode.Edit) {
				// In Edit mode Save changes neither the status nor the dates. Order and Received
				// stamp the current time and move the status on.
				if (Command == UserCommand.Order) { order.OrderedDate = DateTime.Now; order.Status = "O"; }
				else if (Command == UserCommand.Received) { order.ReceivedDate = DateTime.Now; order.Status = "R"; }
			}
			SaveOrder();
			// Every order whose status ends up "O" is previewed, including an outstanding order
			// saved again in Edit mode.
			if (order.Status == "O") new OrderUtils().PrintPreview(order);
			RefreshCallerAndClose();
		}

		private double GetTotal() {
			// Sums price times quantity over the lines. For example, 3 × 4.50 plus 1 × 10 gives
			// 23.5.
			double total = 0;
			foreach(OrderItem item in ItemsList) 
				total += item.OrderedPrice * item.OrderedQuantity;
			return total;
		}
		private void RefreshCallerAndClose() {
			if (Caller	!= null) {
				frmOrderProducts frm = Caller as frmOrderProducts;
				frm.RefreshOrders();
			}
			// Result true tells the base dialog that the order was saved.
			Result = true;
			CloseForm();
		}

		private bool OrderNumberValid() {
			if (Mode == Constants.FormMode.New) {
				// The number is worked out again at save time, so an order saved elsewhere since
				// the form opened is caught. If the form showed "42" and the max Id is now 42, the
				// field becomes "43", the user is told, and the save stops until the button is
				// pressed again.
				string newOrderNumber = GetNewOrderNumber();
				if (newOrderNumber != txtOrderNumber.Text) {
					StockUtils.GetInteractBackInterface().Info("The Order Number has been changed!" + "\n" +
						"Old Number: " + txtOrderNumber.Text + "\n" +
						"New Number: " + newOrderNumber);
					txtOrderNumber.Text = newOrderNumber;
					return false;
				}
			}
			return true;
		}

		private void SaveOrder() {
			if (Mode == Constants.FormMode.New)	BL.CreateOrder(order, ItemsList);
			else if (Mode == Constants.FormMode.Edit) {
				order.InvoiceNumber = txtInvoiceNumber.Text;
				// In Edit mode the order row is updated first, then its lines through BL. An order
				// already received when opened keeps its lines, so its stock is not added again.
				DA.Update(order);
				if (!order.ReadOnly) BL.UpdateOrder(order, ItemsList);
			}
		}

		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#endregion
		/// <summary>
		/// Set by FormInit and shared by every handler. Its Status and ReadOnly flags steer
		/// buttons, grid clicks and saving.
		/// </summary>
		Order order = null;
		/// <summary>
		/// The lines being edited, which the grid displays through RefreshGrid. They are saved with
		/// the order through BL, not one by one.
		/// </summary>
		IList ItemsList = new ArrayList();

		#region Input Validation
		protected override bool InputsValid() {
			// Checks run in this order: base checks, then a supplier is chosen, then at least one
			// line exists, then every line has a quantity.
			if (!base.InputsValid()) return false;
			if (order.ProductSupplier == null) {
				StockUtils.GetInteractBackInterface().Warn("Please select a Supplier for Ordering!");
				txtSupplier.Focus();
				return false;
			}
			if (ItemsList.Count == 0) {
				StockUtils.GetInteractBackInterface().Warn("No Products selected for Ordering!", "Use the 'Add Products' button for adding Products.");
				return false;
			}
			return (ItemsAreValid() && base.InputsValid());
		}

		private bool ItemsAreValid() {
			// Counts rows so the first line with a quantity of zero or less can be selected. For
			// example, a bad third line selects row 2.
			int index = 0;
			foreach (OrderItem item in ItemsList) {
				if (item.OrderedQuantity <= 0) {
					grdProducts.SelectRow(index);
					StockUtils.GetInteractBackInterface().Warn("Please enter a valid Quantity!");
					return false;
				}
				index++;
			}
			return true;
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderEntry));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
			this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.txtNotes = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.txtInvoiceNumber = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.txtOrderNumber = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.txtSupplier = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.btnSupplier = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnAddProducts = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.grdProducts = new Garrorio.Studio.UI.Widgets.ccGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcolQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcolBuyingPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ccWorkAreaPanel2 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
			this.btnReceived = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnOrder = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnSave = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.lblReadOnly = new System.Windows.Forms.Label();
			this.BodyPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			this.PanelMain.SuspendLayout();
			this.TitlePanel.SuspendLayout();
			this.ccWorkAreaPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdProducts)).BeginInit();
			this.SuspendLayout();
			// 
			// BodyPanel
			// 
			this.BodyPanel.Controls.Add(this.grdProducts);
			this.BodyPanel.Controls.Add(this.ccWorkAreaPanel1);
			this.BodyPanel.Location = new System.Drawing.Point(0, 27);
			this.BodyPanel.Size = new System.Drawing.Size(1014, 525);
			// 
			// btnDone
			// 
			this.btnDone.Location = new System.Drawing.Point(851, 3);
			this.btnDone.TabIndex = 4;
			this.btnDone.Visible = false;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(931, 3);
			this.btnCancel.TabIndex = 5;
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.Controls.Add(this.btnReceived);
			this.ButtonPanel.Controls.Add(this.btnOrder);
			this.ButtonPanel.Controls.Add(this.btnSave);
			this.ButtonPanel.Controls.Add(this.ccWorkAreaPanel2);
			this.ButtonPanel.Controls.Add(this.btnAddProducts);
			this.ButtonPanel.Location = new System.Drawing.Point(0, 552);
			this.ButtonPanel.Size = new System.Drawing.Size(1014, 114);
			this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
			this.ButtonPanel.Controls.SetChildIndex(this.btnDone, 0);
			this.ButtonPanel.Controls.SetChildIndex(this.btnAddProducts, 0);
			this.ButtonPanel.Controls.SetChildIndex(this.ccWorkAreaPanel2, 0);
			this.ButtonPanel.Controls.SetChildIndex(this.btnSave, 0);
			this.ButtonPanel.Controls.SetChildIndex(this.btnOrder, 0);
			this.ButtonPanel.Controls.SetChildIndex(this.btnReceived, 0);
			// 
			// StatusPanel
			// 
			this.StatusPanel.Location = new System.Drawing.Point(4, 672);
			this.StatusPanel.Size = new System.Drawing.Size(1016, 23);
			// 
			// PanelMain
			// 
			this.PanelMain.Size = new System.Drawing.Size(1016, 668);
			// 
			// TitlePanel
			// 
			this.TitlePanel.Caption = "Order";
			this.TitlePanel.Controls.Add(this.lblReadOnly);
			this.TitlePanel.Size = new System.Drawing.Size(1014, 27);
			// 
			// ccWorkAreaPanel1
			// 
			this.ccWorkAreaPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccWorkAreaPanel1.BorderWidth = 4;
			this.ccWorkAreaPanel1.Caption = "";
			this.ccWorkAreaPanel1.Controls.Add(this.ccGradientPanel4);
			this.ccWorkAreaPanel1.Controls.Add(this.txtNotes);
			this.ccWorkAreaPanel1.Controls.Add(this.ccGradientPanel3);
			this.ccWorkAreaPanel1.Controls.Add(this.txtInvoiceNumber);
			this.ccWorkAreaPanel1.Controls.Add(this.ccGradientPanel2);
			this.ccWorkAreaPanel1.Controls.Add(this.txtOrderNumber);
			this.ccWorkAreaPanel1.Controls.Add(this.txtSupplier);
			this.ccWorkAreaPanel1.Controls.Add(this.btnSupplier);
			this.ccWorkAreaPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ccWorkAreaPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccWorkAreaPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.ccWorkAreaPanel1.GradientAngle = 0;
			this.ccWorkAreaPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.ccWorkAreaPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.ccWorkAreaPanel1.Location = new System.Drawing.Point(0, 0);
			this.ccWorkAreaPanel1.Name = "ccWorkAreaPanel1";
			this.ccWorkAreaPanel1.Size = new System.Drawing.Size(1014, 90);
			this.ccWorkAreaPanel1.TabIndex = 0;
			this.ccWorkAreaPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccWorkAreaPanel1.ToolTipText = null;
			this.ccWorkAreaPanel1.Transparent = false;
			this.ccWorkAreaPanel1.XtraInfo = null;
			// 
			// ccGradientPanel4
			// 
			this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.ccGradientPanel4.BorderWidth = 4;
			this.ccGradientPanel4.Caption = "Notes";
			this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccGradientPanel4.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.ccGradientPanel4.GradientAngle = 0;
			this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.ccGradientPanel4.Location = new System.Drawing.Point(636, 6);
			this.ccGradientPanel4.Name = "ccGradientPanel4";
			this.ccGradientPanel4.Size = new System.Drawing.Size(373, 47);
			this.ccGradientPanel4.TabIndex = 6;
			this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel4.ToolTipText = null;
			this.ccGradientPanel4.Transparent = false;
			this.ccGradientPanel4.XtraInfo = null;
			// 
			// txtNotes
			// 
			this.txtNotes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(249)), ((System.Byte)(253)));
			this.txtNotes.BindingProperty = null;
			this.txtNotes.DoubleValue = 0;
			this.txtNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtNotes.ForeColor = System.Drawing.Color.Black;
			this.txtNotes.InputType = Garrorio.Studio.UI.Constants.InputType.String;
			this.txtNotes.IntegerValue = 0;
			this.txtNotes.KeyboardAssistanceRequired = true;
			this.txtNotes.LabelCaption = null;
			this.txtNotes.Location = new System.Drawing.Point(636, 55);
			this.txtNotes.MaxLength = 50;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.ShowKeyBoard = false;
			this.txtNotes.Size = new System.Drawing.Size(373, 29);
			this.txtNotes.TabIndex = 7;
			this.txtNotes.XtraInfo = null;
			// 
			// ccGradientPanel3
			// 
			this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.ccGradientPanel3.BorderWidth = 4;
			this.ccGradientPanel3.Caption = "Delivery Note Number";
			this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccGradientPanel3.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.ccGradientPanel3.GradientAngle = 0;
			this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.ccGradientPanel3.Location = new System.Drawing.Point(447, 6);
			this.ccGradientPanel3.Name = "ccGradientPanel3";
			this.ccGradientPanel3.Size = new System.Drawing.Size(185, 47);
			this.ccGradientPanel3.TabIndex = 4;
			this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel3.ToolTipText = null;
			this.ccGradientPanel3.Transparent = false;
			this.ccGradientPanel3.XtraInfo = null;
			// 
			// txtInvoiceNumber
			// 
			this.txtInvoiceNumber.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(249)), ((System.Byte)(253)));
			this.txtInvoiceNumber.BindingProperty = null;
			this.txtInvoiceNumber.DoubleValue = 0;
			this.txtInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtInvoiceNumber.ForeColor = System.Drawing.Color.Black;
			this.txtInvoiceNumber.InputType = Garrorio.Studio.UI.Constants.InputType.String;
			this.txtInvoiceNumber.IntegerValue = 0;
			this.txtInvoiceNumber.KeyboardAssistanceRequired = true;
			this.txtInvoiceNumber.LabelCaption = null;
			this.txtInvoiceNumber.Location = new System.Drawing.Point(447, 55);
			this.txtInvoiceNumber.MaxLength = 50;
			this.txtInvoiceNumber.Name = "txtInvoiceNumber";
			this.txtInvoiceNumber.ShowKeyBoard = false;
			this.txtInvoiceNumber.Size = new System.Drawing.Size(185, 29);
			this.txtInvoiceNumber.TabIndex = 5;
			this.txtInvoiceNumber.XtraInfo = null;
			// 
			// ccGradientPanel2
			// 
			this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.ccGradientPanel2.BorderWidth = 4;
			this.ccGradientPanel2.Caption = "Order Number";
			this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.ccGradientPanel2.GradientAngle = 0;
			this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.ccGradientPanel2.Location = new System.Drawing.Point(315, 6);
			this.ccGradientPanel2.Name = "ccGradientPanel2";
			this.ccGradientPanel2.Size = new System.Drawing.Size(128, 47);
			this.ccGradientPanel2.TabIndex = 2;
			this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel2.ToolTipText = null;
			this.ccGradientPanel2.Transparent = false;
			this.ccGradientPanel2.XtraInfo = null;
			// 
			// txtOrderNumber
			// 
			this.txtOrderNumber.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(249)), ((System.Byte)(253)));
			this.txtOrderNumber.BindingProperty = null;
			this.txtOrderNumber.DoubleValue = 0;
			this.txtOrderNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOrderNumber.ForeColor = System.Drawing.Color.Black;
			this.txtOrderNumber.InputType = Garrorio.Studio.UI.Constants.InputType.String;
			this.txtOrderNumber.IntegerValue = 0;
			this.txtOrderNumber.KeyboardAssistanceRequired = true;
			this.txtOrderNumber.LabelCaption = null;
			this.txtOrderNumber.Location = new System.Drawing.Point(315, 55);
			this.txtOrderNumber.MaxLength = 50;
			this.txtOrderNumber.Name = "txtOrderNumber";
			this.txtOrderNumber.ReadOnly = true;
			this.txtOrderNumber.ShowKeyBoard = false;
			this.txtOrderNumber.Size = new System.Drawing.Size(128, 29);
			this.txtOrderNumber.TabIndex = 3;
			this.txtOrderNumber.XtraInfo = null;
			// 
			// txtSupplier
			// 
			this.txtSupplier.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(249)), ((System.Byte)(253)));
			this.txtSupplier.BindingProperty = null;
			this.txtSupplier.DoubleValue = 0;
			this.txtSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSupplier.ForeColor = System.Drawing.Color.Black;
			this.txtSupplier.InputType = Garrorio.Studio.UI.Constants.InputType.String;
			this.txtSupplier.IntegerValue = 0;
			this.txtSupplier.KeyboardAssistanceRequired = true;
			this.txtSupplier.LabelCaption = null;
			this.txtSupplier.Location = new System.Drawing.Point(6, 55);
			this.txtSupplier.MaxLength = 50;
			this.txtSupplier.Name = "txtSupplier";
			this.txtSupplier.ReadOnly = true;
			this.txtSupplier.ShowKeyBoard = false;
			this.txtSupplier.Size = new System.Drawing.Size(305, 29);
			this.txtSupplier.TabIndex = 1;
			this.txtSupplier.XtraInfo = null;
			// 
			// btnSupplier
			// 
			this.btnSupplier.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnSupplier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnSupplier.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnSupplier.BorderWidth = 4;
			this.btnSupplier.Caption = "Supplier";
			this.btnSupplier.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnSupplier.GradientAngle = 0;
			this.btnSupplier.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.btnSupplier.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.btnSupplier.Image = ((System.Drawing.Image)(resources.GetObject("btnSupplier.Image")));
			this.btnSupplier.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.btnSupplier.ImageHeight = 39;
			this.btnSupplier.ImageOnly = false;
			this.btnSupplier.ImageTopPadding = 0;
			this.btnSupplier.ImageWidth = 40;
			this.btnSupplier.Location = new System.Drawing.Point(6, 6);
			this.btnSupplier.MakeFirstPixelColorTransparent = true;
			this.btnSupplier.Name = "btnSupplier";
			this.btnSupplier.ParentPanel = null;
			this.btnSupplier.Size = new System.Drawing.Size(305, 47);
			this.btnSupplier.SmartClick = false;
			this.btnSupplier.SmartClickInterval = 200;
			this.btnSupplier.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnSupplier.StretchedDrawing = false;
			this.btnSupplier.TabIndex = 0;
			this.btnSupplier.Text = "Supplier";
			this.btnSupplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnSupplier.ToolTipText = null;
			this.btnSupplier.Transparent = false;
			this.btnSupplier.UseVisualStyleBackColor = true;
			this.btnSupplier.XtraInfo = null;
			this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
			// 
			// btnAddProducts
			// 
			this.btnAddProducts.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnAddProducts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnAddProducts.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnAddProducts.BorderWidth = 2;
			this.btnAddProducts.Caption = "Add Products";
			this.btnAddProducts.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAddProducts.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnAddProducts.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.btnAddProducts.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnAddProducts.GradientAngle = 45;
			this.btnAddProducts.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(150)), ((System.Byte)(165)));
			this.btnAddProducts.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.btnAddProducts.Image = ((System.Drawing.Image)(resources.GetObject("btnAddProducts.Image")));
			this.btnAddProducts.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnAddProducts.ImageHeight = 48;
			this.btnAddProducts.ImageOnly = false;
			this.btnAddProducts.ImageTopPadding = 0;
			this.btnAddProducts.ImageWidth = 48;
			this.btnAddProducts.Location = new System.Drawing.Point(3, 3);
			this.btnAddProducts.MakeFirstPixelColorTransparent = true;
			this.btnAddProducts.Name = "btnAddProducts";
			this.btnAddProducts.ParentPanel = null;
			this.btnAddProducts.Size = new System.Drawing.Size(117, 108);
			this.btnAddProducts.SmartClick = false;
			this.btnAddProducts.SmartClickInterval = 200;
			this.btnAddProducts.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnAddProducts.StretchedDrawing = false;
			this.btnAddProducts.TabIndex = 0;
			this.btnAddProducts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnAddProducts.ToolTipText = null;
			this.btnAddProducts.Transparent = false;
			this.btnAddProducts.XtraInfo = null;
			this.btnAddProducts.Click += new System.EventHandler(this.btnAddProducts_Click);
			// 
			// grdProducts
			// 
			this.grdProducts.AllowUserToAddRows = false;
			this.grdProducts.AllowUserToDeleteRows = false;
			this.grdProducts.AllowUserToResizeRows = false;
			this.grdProducts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.grdProducts.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdProducts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdProducts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
																								 this.Column1,
																								 this.Column2,
																								 this.Column3,
																								 this.gcolQuantity,
																								 this.gcolBuyingPrice});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdProducts.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdProducts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdProducts.EmptyRowRequired = true;
			this.grdProducts.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
			this.grdProducts.HeaderGradientAngle = 90;
			this.grdProducts.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(150)), ((System.Byte)(165)));
			this.grdProducts.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.grdProducts.HideDeleteIcon = false;
			this.grdProducts.IdProperty = "Id";
			this.grdProducts.ImageTransparentDrawing = false;
			this.grdProducts.Location = new System.Drawing.Point(0, 90);
			this.grdProducts.MinimumRows = 1;
			this.grdProducts.MultiSelect = false;
			this.grdProducts.Name = "grdProducts";
			this.grdProducts.ReadOnly = true;
			this.grdProducts.RowHeight = 32;
			this.grdProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdProducts.Size = new System.Drawing.Size(1014, 435);
			this.grdProducts.TabIndex = 0;
			this.grdProducts.OnDeleteRow += new Garrorio.Studio.UI.Widgets.ccGridView.OnDeleteRowEventHandler(this.grdProducts_OnDeleteRow);
			this.grdProducts.OnCanEditCell += new Garrorio.Studio.UI.Widgets.ccGridView.OnCanEditCellEventHandler(this.grdProducts_OnCanEditCell);
			this.grdProducts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProducts_CellClick);
			// 
			// Column1
			// 
			this.Column1.DataPropertyName = "CompanyName";
			this.Column1.FillWeight = 20F;
			this.Column1.HeaderText = "Company";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			// 
			// Column2
			// 
			this.Column2.DataPropertyName = "LineName";
			this.Column2.FillWeight = 20F;
			this.Column2.HeaderText = "Line";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			// 
			// Column3
			// 
			this.Column3.DataPropertyName = "ProductName";
			this.Column3.FillWeight = 30F;
			this.Column3.HeaderText = "Product";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			// 
			// gcolQuantity
			// 
			this.gcolQuantity.DataPropertyName = "OrderedQuantity";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.gcolQuantity.DefaultCellStyle = dataGridViewCellStyle3;
			this.gcolQuantity.FillWeight = 12F;
			this.gcolQuantity.HeaderText = "Quantity";
			this.gcolQuantity.Name = "gcolQuantity";
			this.gcolQuantity.ReadOnly = true;
			// 
			// gcolBuyingPrice
			// 
			this.gcolBuyingPrice.DataPropertyName = "OrderedPrice";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.gcolBuyingPrice.DefaultCellStyle = dataGridViewCellStyle4;
			this.gcolBuyingPrice.FillWeight = 15F;
			this.gcolBuyingPrice.HeaderText = "Buying Price";
			this.gcolBuyingPrice.Name = "gcolBuyingPrice";
			this.gcolBuyingPrice.ReadOnly = true;
			// 
			// ccWorkAreaPanel2
			// 
			this.ccWorkAreaPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccWorkAreaPanel2.BorderWidth = 4;
			this.ccWorkAreaPanel2.Caption = "";
			this.ccWorkAreaPanel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.ccWorkAreaPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.ccWorkAreaPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.ccWorkAreaPanel2.GradientAngle = 0;
			this.ccWorkAreaPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.ccWorkAreaPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.ccWorkAreaPanel2.Location = new System.Drawing.Point(120, 3);
			this.ccWorkAreaPanel2.Name = "ccWorkAreaPanel2";
			this.ccWorkAreaPanel2.Size = new System.Drawing.Size(184, 108);
			this.ccWorkAreaPanel2.TabIndex = 11;
			this.ccWorkAreaPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccWorkAreaPanel2.ToolTipText = null;
			this.ccWorkAreaPanel2.Transparent = false;
			this.ccWorkAreaPanel2.XtraInfo = null;
			// 
			// btnReceived
			// 
			this.btnReceived.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnReceived.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnReceived.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnReceived.BorderWidth = 2;
			this.btnReceived.Caption = "Received";
			this.btnReceived.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnReceived.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnReceived.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.btnReceived.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnReceived.GradientAngle = 45;
			this.btnReceived.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(150)), ((System.Byte)(165)));
			this.btnReceived.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.btnReceived.Image = ((System.Drawing.Image)(resources.GetObject("btnReceived.Image")));
			this.btnReceived.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnReceived.ImageHeight = 48;
			this.btnReceived.ImageOnly = false;
			this.btnReceived.ImageTopPadding = 0;
			this.btnReceived.ImageWidth = 38;
			this.btnReceived.Location = new System.Drawing.Point(468, 3);
			this.btnReceived.MakeFirstPixelColorTransparent = true;
			this.btnReceived.Name = "btnReceived";
			this.btnReceived.ParentPanel = null;
			this.btnReceived.Size = new System.Drawing.Size(82, 108);
			this.btnReceived.SmartClick = false;
			this.btnReceived.SmartClickInterval = 200;
			this.btnReceived.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnReceived.StretchedDrawing = false;
			this.btnReceived.TabIndex = 3;
			this.btnReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnReceived.ToolTipText = null;
			this.btnReceived.Transparent = false;
			this.btnReceived.Visible = false;
			this.btnReceived.XtraInfo = null;
			this.btnReceived.Click += new System.EventHandler(this.btnReceived_Click);
			// 
			// btnOrder
			// 
			this.btnOrder.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnOrder.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnOrder.BorderWidth = 2;
			this.btnOrder.Caption = "Order";
			this.btnOrder.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnOrder.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnOrder.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.btnOrder.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnOrder.GradientAngle = 45;
			this.btnOrder.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(150)), ((System.Byte)(165)));
			this.btnOrder.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.btnOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnOrder.Image")));
			this.btnOrder.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnOrder.ImageHeight = 48;
			this.btnOrder.ImageOnly = false;
			this.btnOrder.ImageTopPadding = 0;
			this.btnOrder.ImageWidth = 34;
			this.btnOrder.Location = new System.Drawing.Point(386, 3);
			this.btnOrder.MakeFirstPixelColorTransparent = true;
			this.btnOrder.Name = "btnOrder";
			this.btnOrder.ParentPanel = null;
			this.btnOrder.Size = new System.Drawing.Size(82, 108);
			this.btnOrder.SmartClick = false;
			this.btnOrder.SmartClickInterval = 200;
			this.btnOrder.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnOrder.StretchedDrawing = false;
			this.btnOrder.TabIndex = 2;
			this.btnOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnOrder.ToolTipText = null;
			this.btnOrder.Transparent = false;
			this.btnOrder.Visible = false;
			this.btnOrder.XtraInfo = null;
			this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
			// 
			// btnSave
			// 
			this.btnSave.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnSave.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnSave.BorderWidth = 2;
			this.btnSave.Caption = "Save";
			this.btnSave.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnSave.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnSave.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.btnSave.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.btnSave.GradientAngle = 45;
			this.btnSave.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(150)), ((System.Byte)(165)));
			this.btnSave.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnSave.ImageHeight = 48;
			this.btnSave.ImageOnly = false;
			this.btnSave.ImageTopPadding = 0;
			this.btnSave.ImageWidth = 48;
			this.btnSave.Location = new System.Drawing.Point(304, 3);
			this.btnSave.MakeFirstPixelColorTransparent = true;
			this.btnSave.Name = "btnSave";
			this.btnSave.ParentPanel = null;
			this.btnSave.Size = new System.Drawing.Size(82, 108);
			this.btnSave.SmartClick = false;
			this.btnSave.SmartClickInterval = 200;
			this.btnSave.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnSave.StretchedDrawing = false;
			this.btnSave.TabIndex = 1;
			this.btnSave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnSave.ToolTipText = null;
			this.btnSave.Transparent = false;
			this.btnSave.Visible = false;
			this.btnSave.XtraInfo = null;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// lblReadOnly
			// 
			this.lblReadOnly.BackColor = System.Drawing.Color.White;
			this.lblReadOnly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblReadOnly.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblReadOnly.ForeColor = System.Drawing.Color.Red;
			this.lblReadOnly.Location = new System.Drawing.Point(925, 0);
			this.lblReadOnly.Name = "lblReadOnly";
			this.lblReadOnly.Size = new System.Drawing.Size(89, 27);
			this.lblReadOnly.TabIndex = 0;
			this.lblReadOnly.Text = "Read Only";
			this.lblReadOnly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblReadOnly.Visible = false;
			// 
			// frmOrderEntry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 699);
			this.Name = "frmOrderEntry";
			this.Text = "Order";
			this.Title = "Order";
			this.BodyPanel.ResumeLayout(false);
			this.ButtonPanel.ResumeLayout(false);
			this.PanelMain.ResumeLayout(false);
			this.TitlePanel.ResumeLayout(false);
			this.ccWorkAreaPanel1.ResumeLayout(false);
			this.ccWorkAreaPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdProducts)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ccWorkAreaPanel1;
		private Garrorio.Studio.UI.Widgets.ccImageButton btnSupplier;
		private Garrorio.Studio.UI.Widgets.ccTextBox txtSupplier;
		private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
		private Garrorio.Studio.UI.Widgets.ccTextBox txtOrderNumber;
		private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel3;
		private Garrorio.Studio.UI.Widgets.ccTextBox txtInvoiceNumber;
		private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel4;
		private Garrorio.Studio.UI.Widgets.ccTextBox txtNotes;
		private Garrorio.Studio.UI.Widgets.ccImageButton btnAddProducts;
		/// <summary>
		/// Displays ItemsList. Its Quantity and Buying Price columns are the only ones
		/// OnCanEditCell opens for editing.
		/// </summary>
		public Garrorio.Studio.UI.Widgets.ccGridView grdProducts;
		private Garrorio.Studio.UI.Widgets.ccImageButton btnReceived;
		private Garrorio.Studio.UI.Widgets.ccImageButton btnOrder;
		private Garrorio.Studio.UI.Widgets.ccImageButton btnSave;
		private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ccWorkAreaPanel2;
		private System.Windows.Forms.Label lblReadOnly;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcolQuantity;
		private System.Windows.Forms.DataGridViewTextBoxColumn gcolBuyingPrice;
	}
}
