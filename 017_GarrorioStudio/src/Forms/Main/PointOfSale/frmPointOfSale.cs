/*
 * Runs the point-of-sale screen. The client combo holds POSClient entries built from pending sales
 * headers, and selecting one loads that header's sales details into GridList, which grdMain
 * displays. New items come from a grid click or a barcode scan. Each prompts for employee, then
 * item, then quantity, changes stock and saves a sales detail, creating the header on the first
 * item. Payment fields from the base form are copied onto the header by AmountChanged, and EndSale
 * checks the amounts before completing the sale. FormInit must run first, because nearly every
 * method goes through the form field it sets.
 */
namespace Garrorio.Studio.Forms.Main.PointOfSale{public class frmPointOfSale:Garrorio.Studio.UI.Forms.frmBasePayment,Garrorio.Studio.BusinessLogic.Interfaces.IAccessRight{private System.Windows.Forms.Panel panel1;private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;private Garrorio.Studio.UI.Widgets.ccImageButton btnClient;private Garrorio.Studio.UI.Widgets.ccImageButton btnTransaction;private System.Windows.Forms.Panel panel2;private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;public Garrorio.Studio.UI.Widgets.ccGridView grdMain;public Garrorio.Studio.UI.Widgets.ccImageComboBox cmbClients;public Garrorio.Studio.UI.Widgets.ccImageButton btnRemoveClient;private System.Windows.Forms.DataGridViewTextBoxColumn gcolEmployeeName;private System.Windows.Forms.DataGridViewTextBoxColumn gcolPorS;private System.Windows.Forms.DataGridViewTextBoxColumn gcolPrice;private System.Windows.Forms.DataGridViewTextBoxColumn gcolQty;private System.Windows.Forms.DataGridViewTextBoxColumn gcolDiscount;private System.Windows.Forms.DataGridViewTextBoxColumn gcolTotal;

#region frmBasePayment

/// <summary>
/// Set to this in FormInit. Methods that go through it throw NullReferenceException if they are
/// called before FormInit.
/// </summary>
private frmPointOfSale form;
/// <summary>
/// The item being built or edited. GetEmployee, GetItem, GetQuantity and SaveCurrentItem all read
/// and write it, so it must be assigned before any of them runs.
/// </summary>
private Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel ActiveGridItem;
/// <summary>
/// Set only after salesBL.EndSale succeeds. It is kept after the form is cleared so the receipt can
/// still be printed.
/// </summary>
private Garrorio.Studio.Entity.SalesHeader LastSaleHeader;
/// <summary>
/// Shared out/ref target for dialogs. In GetItem it first receives the item type and is then reused
/// for the product or service selection.
/// </summary>
private object obj;

/// <summary>
/// When true in Edit mode, RefreshData takes the SalesHeader from InputParameter and selects it in
/// the combo.
/// </summary>
public bool CheckOutProcessing;

/// <summary>
/// Besides returning the result, this shows a warning when nothing is selected.
/// </summary>
public bool IsClientSelected()
{
if(cmbClients.SelectedIndex==-1)
{
GlobalUtils.Warn("Please select a Client!");
return false;
}
else
return true;
}

/// <summary>
/// Checks every item without stopping early and returns true if any item has the same Id.
/// </summary>
public bool IsExistingClient(Garrorio.Studio.Entity.Client client)
{
bool exists=false;
foreach(Garrorio.Studio.Entity.Client item in cmbClients.Items)
{
if(item.Id==client.Id)
exists=true;
}
return exists;
}

/// <summary>
/// When every GridList entry already fills a grid row, this appends a null placeholder so an empty
/// row is shown for the next item. For example, 3 items and 3 rows become 4 entries, the last one
/// null. CheckAndAdd later fills that slot.
/// </summary>
public void EnsureFreeRow()
{
if(GridList.Count==grdMain.Rows.Count)
{
GridList.Add(null);
grdMain.RefreshRows(GridList);
}
}

public void ClearForm()
{
cmbClients.SelectedIndex=-1;
GridList.Clear();
grdMain.RefreshRows(GridList);
}

/// <summary>
/// Puts the item into the first null slot, or appends it if there is none. For example, [A, null]
/// becomes [A, item] and [A, B] becomes [A, B, item]. It does not refresh the grid; callers call
/// RefreshRows afterwards.
/// </summary>
public void CheckAndAdd(Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel item)
{
bool freeRowFound=false;
int index=0;
foreach(object row in GridList)
{
if(row==null)
{
freeRowFound=true;
break;
}
index++;
}
if(freeRowFound)
GridList[index]=item;
else
GridList.Add(item);
}

/// <summary>
/// Looks up the product by barcode and requires a selected client. The price is the plain
/// SellingPrice, with no tax applied as it is for services in GetItem.
/// </summary>
public override void OnBarcodeScanned(string barcode)
{
Garrorio.Studio.Entity.Product product=productDA.GetByBarcode(barcode);
if(product==null)
{
GlobalUtils.Warn("The Barcode entered do not matched with any Products!\nPlease retry!\n\nBarcode: "+barcode);
}
else if(!form.IsClientSelected())
{
GlobalUtils.Warn("Please select a client and enter the Barcode!");
}
else
{
ActiveGridItem=new Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel();
ActiveGridItem.ItemType=Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum.Product;
ActiveGridItem.InternalProduct=product;
ActiveGridItem.Price=ActiveGridItem.InternalProduct.SellingPrice;
// If the employee dialog is cancelled, nothing changes. GetQuantity lowers stock before
// SaveCurrentItem saves the detail, so a cancelled quantity dialog leaves stock untouched.
if(GetEmployee(false)&&GetQuantity())
{
form.CheckAndAdd(ActiveGridItem);
form.grdMain.RefreshRows(form.GridList);
form.EnsureFreeRow();
SaveCurrentItem();
form.RefreshAmountInformation();
}
}
}

/// <summary>
/// Completes the sale only after CanEndSale passes. On success it resets the whole screen for the
/// next client.
/// </summary>
protected override void EndSale()
{
if(CanEndSale())
{
Garrorio.Studio.Entity.SalesHeader header=GetActiveSalesHeader(false);
if(salesBL.EndSale(header))
{
// Stored before the combo and grid are cleared, because CanPrintReceipt needs an empty selection
// and this header.
LastSaleHeader=header;
// The answer is taken now, but printing waits until after the form has been reset.
bool printReceipt=GlobalUtils.Confirm("'End Sale' done successfully!\n\nDo you want to print the receipt?");
// Reloads the combo from the pending transaction headers. This also clears the grid and the
// amounts.
RefreshClientCombo();
form.cmbClients.SelectedIndex=-1;
form.GridList.Clear();
form.grdMain.RefreshRows(form.GridList);
form.ResetAllAmounts();
form.Result=true;
if(printReceipt)
{
// Lets queued UI messages, such as repaints after the reset, run before the report starts.
System.Windows.Forms.Application.DoEvents();
PrintSaleReceipt();
}
}
}
}

protected override void NoSale()
{
ConfirmNoSale();
}

protected override void PrintReceipt()
{
PrintReceipt(true);
}

/// <summary>
/// Printing needs both CanPrintReceipt and the user's confirmation.
/// </summary>
public void PrintReceipt(bool preview)
{
if(CanPrintReceipt()&&ConfirmPrintReceipt())
PrintSaleReceipt();
}

private bool ConfirmPrintReceipt()
{
return GlobalUtils.Confirm("Are you sure you wanted to print the Receipt?");
}

private bool CanPrintReceipt()
{
// Printing is allowed only when no client is selected (as after EndSale) and the last sale exists
// with status Completed.
bool canPrint=form.cmbClients.SelectedItem==null&&LastSaleHeader!=null&&
LastSaleHeader.StatusEnum==Garrorio.Studio.Entity.SalesHeader.StatusEnumeration.Completed;
if(!canPrint)
GlobalUtils.Warn("Receipt can be printed only after End of Sale!");
return canPrint;
}

/// <summary>
/// Does nothing until a sale has been ended on this form.
/// </summary>
protected void PrintSaleReceipt()
{
if(LastSaleHeader!=null)
{
Garrorio.Studio.Reports.POS.POSReceiptReport report=new Garrorio.Studio.Reports.POS.POSReceiptReport();
report.Execute(LastSaleHeader.Id);
}
}

/// <summary>
/// Checks run in this order: at least one item, discount not above the total, no outstanding
/// balance, tip handling for an overpayment, and confirmation for a zero total.
/// </summary>
private bool CanEndSale()
{
if(form.GridList.Count==0)
{
GlobalUtils.Warn("Please enter atleast one Item for Sale!");
return false;
}
// Only a discount larger than the total is blocked. With a total of 50, a discount of 60 warns,
// while a discount of exactly 50 passes.
if(form.Discount>GetTransactionTotal())
{
GlobalUtils.Warn("Discount Amount should be lesser than Sales Total Amount!"+System.Environment.NewLine+
System.Environment.NewLine+"Sales Total: "+Draroria.Empire.Utility.GeneralUtils.FormatCurrency(GetTransactionTotal())+
System.Environment.NewLine+"Discount: "+Draroria.Empire.Utility.GeneralUtils.FormatCurrency(form.Discount));
return false;
}
// A positive outstanding amount means the payment is short, and the sale cannot end.
if(form.OutstandingAmount>0)
{
GlobalUtils.Warn("Outstanding Amount should be 0 inorder to 'End Sale'!","Making Payments changes the Outstanding Amount.");
return false;
}
// A negative outstanding amount is an overpayment. For example, -5 is offered as a tip of 5.
if(form.OutstandingAmount<0)
{
string tips=Draroria.Empire.Utility.GeneralUtils.FormatCurrency(System.Math.Abs(form.OutstandingAmount));
if(!GlobalUtils.Confirm("Amount received greater than Amount required!\nConsider the balance amount as Tip?\n\nTips: "+tips))
return false;
frmEmployeeList frm=new frmEmployeeList();
frm.Text="Select Employee for assigning Tips";
object employee=null;
// If an employee is chosen, Tips and the tip employee are set and AmountChanged saves them to the
// header. If the dialog is cancelled, the tip is cleared but the sale still goes ahead.
if(frm.Execute(Garrorio.Studio.UI.Constants.FormMode.New,null,out employee))
{
form.Tips=System.Math.Abs(form.OutstandingAmount);
GetActiveSalesHeader(false).TipsReceivedEmployee=employee as Garrorio.Studio.Entity.Employee;
AmountChanged();
}
else
{
form.Tips=0;
GetActiveSalesHeader(false).TipsReceivedEmployee=null;
}
}
else if(form.GetTransactionTotal()==0)
{
// Reached only when the outstanding amount is exactly zero. A zero total then depends on the
// user's confirmation.
return GlobalUtils.Confirm("The Sale Total is 0! Are you sure you wanted to End Sale?");
}
return true;
}

private bool ConfirmNoSale()
{
return true;
}

#endregion

#region frmBase

/// <summary>
/// Container for designer components, disposed in Dispose.
/// </summary>
private System.ComponentModel.IContainer components=null;
/// <summary>
/// Clean up any resources being used.
/// </summary>
/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
protected override void Dispose(bool disposing){if(disposing&&components!=null){components.Dispose();}base.Dispose(disposing);}private void InitializeComponent(){
System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(frmPointOfSale));
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4=new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5=new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6=new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7=new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8=new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9=new System.Windows.Forms.DataGridViewCellStyle();
this.panel1=new System.Windows.Forms.Panel();
this.tableLayoutPanel1=new System.Windows.Forms.TableLayoutPanel();
this.btnClient=new Garrorio.Studio.UI.Widgets.ccImageButton();
this.btnTransaction=new Garrorio.Studio.UI.Widgets.ccImageButton();
this.panel2=new System.Windows.Forms.Panel();
this.btnRemoveClient=new Garrorio.Studio.UI.Widgets.ccImageButton();
this.cmbClients=new Garrorio.Studio.UI.Widgets.ccImageComboBox();
this.ccGradientPanel1=new Garrorio.Studio.UI.Widgets.ccGradientPanel();
this.grdMain=new Garrorio.Studio.UI.Widgets.ccGridView();
this.gcolEmployeeName=new System.Windows.Forms.DataGridViewTextBoxColumn();
this.gcolPorS=new System.Windows.Forms.DataGridViewTextBoxColumn();
this.gcolPrice=new System.Windows.Forms.DataGridViewTextBoxColumn();
this.gcolQty=new System.Windows.Forms.DataGridViewTextBoxColumn();
this.gcolDiscount=new System.Windows.Forms.DataGridViewTextBoxColumn();
this.gcolTotal=new System.Windows.Forms.DataGridViewTextBoxColumn();
this.BodyPanel.SuspendLayout();
this.ButtonPanel.SuspendLayout();
this.pnlSaleButtons.SuspendLayout();
this.panel1.SuspendLayout();
this.tableLayoutPanel1.SuspendLayout();
this.panel2.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
this.SuspendLayout();
// 
// BodyPanel
// 
this.BodyPanel.Controls.Add(this.grdMain);
this.BodyPanel.Controls.Add(this.panel1);
this.BodyPanel.Size=new System.Drawing.Size(947,487);
// 
// TitlePanel
// 
this.TitlePanel.Caption="Point of Sale";
this.TitlePanel.Size=new System.Drawing.Size(947,27);
// 
// ButtonPanel
// 
this.ButtonPanel.Location=new System.Drawing.Point(0,514);
this.ButtonPanel.Size=new System.Drawing.Size(947,165);
// 
// pnlInfo
// 
this.pnlInfo.Size=new System.Drawing.Size(377,165);
// 
// pnlSaleButtons
// 
this.pnlSaleButtons.Location=new System.Drawing.Point(682,0);
this.pnlSaleButtons.Size=new System.Drawing.Size(265,165);
// 
// btnGiftCert
// 
this.btnGiftCert.Caption="Gift Vchr.";
// 
// panel1
// 
this.panel1.Controls.Add(this.tableLayoutPanel1);
this.panel1.Dock=System.Windows.Forms.DockStyle.Top;
this.panel1.Location=new System.Drawing.Point(4,4);
this.panel1.Name="panel1";
this.panel1.Size=new System.Drawing.Size(939,107);
this.panel1.TabIndex=5;
// 
// tableLayoutPanel1
// 
this.tableLayoutPanel1.ColumnCount=3;
this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,20F));
this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,60F));
this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,20F));
this.tableLayoutPanel1.Controls.Add(this.btnClient,0,0);
this.tableLayoutPanel1.Controls.Add(this.btnTransaction,2,0);
this.tableLayoutPanel1.Controls.Add(this.panel2,1,0);
this.tableLayoutPanel1.Dock=System.Windows.Forms.DockStyle.Fill;
this.tableLayoutPanel1.Location=new System.Drawing.Point(0,0);
this.tableLayoutPanel1.Name="tableLayoutPanel1";
this.tableLayoutPanel1.RowCount=2;
this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent,50F));
this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent,50F));
this.tableLayoutPanel1.Size=new System.Drawing.Size(939,107);
this.tableLayoutPanel1.TabIndex=0;
// 
// btnClient
// 
this.btnClient.BorderColor=System.Drawing.Color.DarkBlue;
this.btnClient.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
this.btnClient.BorderType=Garrorio.Studio.UI.Widgets.BorderType.Style3D;
this.btnClient.BorderWidth=2;
this.btnClient.Caption="Client";
this.btnClient.Dock=System.Windows.Forms.DockStyle.Fill;
this.btnClient.DrawingType=Garrorio.Studio.UI.Widgets.DrawingType.Simple;
this.btnClient.Font=new System.Drawing.Font("Verdana",10F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.btnClient.ForeColor=System.Drawing.Color.WhiteSmoke;
this.btnClient.GradientAngle=45;
this.btnClient.GradientColor1=System.Drawing.Color.FromArgb(((int)(((byte)(132)))),((int)(((byte)(150)))),((int)(((byte)(165)))));
this.btnClient.GradientColor2=System.Drawing.Color.FromArgb(((int)(((byte)(198)))),((int)(((byte)(199)))),((int)(((byte)(214)))));
this.btnClient.Image=((System.Drawing.Image)(resources.GetObject("btnClient.Image")));
this.btnClient.ImageAlign=System.Windows.Forms.HorizontalAlignment.Center;
this.btnClient.ImageHeight=48;
this.btnClient.ImageOnly=false;
this.btnClient.ImageTopPadding=0;
this.btnClient.ImageWidth=32;
this.btnClient.Location=new System.Drawing.Point(3,3);
this.btnClient.MakeFirstPixelColorTransparent=true;
this.btnClient.Name="btnClient";
this.btnClient.ParentPanel=null;
this.tableLayoutPanel1.SetRowSpan(this.btnClient,2);
this.btnClient.Size=new System.Drawing.Size(181,101);
this.btnClient.SmartClick=false;
this.btnClient.SmartClickInterval=200;
this.btnClient.State=Garrorio.Studio.UI.Widgets.WidgetState.Normal;
this.btnClient.StretchedDrawing=false;
this.btnClient.TabIndex=7;
this.btnClient.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
this.btnClient.ToolTipText=null;
this.btnClient.Transparent=false;
this.btnClient.XtraInfo=null;
this.btnClient.Click+=new System.EventHandler(this.btnClient_Click);
// 
// btnTransaction
// 
this.btnTransaction.BorderColor=System.Drawing.Color.DarkBlue;
this.btnTransaction.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
this.btnTransaction.BorderType=Garrorio.Studio.UI.Widgets.BorderType.Style3D;
this.btnTransaction.BorderWidth=2;
this.btnTransaction.Caption="Transactions";
this.btnTransaction.Dock=System.Windows.Forms.DockStyle.Fill;
this.btnTransaction.DrawingType=Garrorio.Studio.UI.Widgets.DrawingType.Simple;
this.btnTransaction.Font=new System.Drawing.Font("Verdana",10F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.btnTransaction.ForeColor=System.Drawing.Color.WhiteSmoke;
this.btnTransaction.GradientAngle=45;
this.btnTransaction.GradientColor1=System.Drawing.Color.FromArgb(((int)(((byte)(132)))),((int)(((byte)(150)))),((int)(((byte)(165)))));
this.btnTransaction.GradientColor2=System.Drawing.Color.FromArgb(((int)(((byte)(198)))),((int)(((byte)(199)))),((int)(((byte)(214)))));
this.btnTransaction.ImageAlign=System.Windows.Forms.HorizontalAlignment.Center;
this.btnTransaction.ImageHeight=48;
this.btnTransaction.ImageOnly=false;
this.btnTransaction.ImageTopPadding=0;
this.btnTransaction.ImageWidth=48;
this.btnTransaction.Location=new System.Drawing.Point(753,3);
this.btnTransaction.MakeFirstPixelColorTransparent=true;
this.btnTransaction.Name="btnTransaction";
this.btnTransaction.ParentPanel=null;
this.tableLayoutPanel1.SetRowSpan(this.btnTransaction,2);
this.btnTransaction.Size=new System.Drawing.Size(183,101);
this.btnTransaction.SmartClick=false;
this.btnTransaction.SmartClickInterval=200;
this.btnTransaction.State=Garrorio.Studio.UI.Widgets.WidgetState.Normal;
this.btnTransaction.StretchedDrawing=false;
this.btnTransaction.TabIndex=9;
this.btnTransaction.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
this.btnTransaction.ToolTipText=null;
this.btnTransaction.Transparent=false;
this.btnTransaction.XtraInfo=null;
this.btnTransaction.Click+=new System.EventHandler(this.btnTransaction_Click);
// 
// panel2
// 
this.panel2.Controls.Add(this.btnRemoveClient);
this.panel2.Controls.Add(this.cmbClients);
this.panel2.Controls.Add(this.ccGradientPanel1);
this.panel2.Dock=System.Windows.Forms.DockStyle.Fill;
this.panel2.Location=new System.Drawing.Point(190,3);
this.panel2.Name="panel2";
this.tableLayoutPanel1.SetRowSpan(this.panel2,2);
this.panel2.Size=new System.Drawing.Size(557,101);
this.panel2.TabIndex=10;
// 
// btnRemoveClient
// 
this.btnRemoveClient.BorderColor=System.Drawing.Color.DarkBlue;
this.btnRemoveClient.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
this.btnRemoveClient.BorderType=Garrorio.Studio.UI.Widgets.BorderType.Style3D;
this.btnRemoveClient.BorderWidth=2;
this.btnRemoveClient.Caption="Remove Client";
this.btnRemoveClient.Dock=System.Windows.Forms.DockStyle.Right;
this.btnRemoveClient.DrawingType=Garrorio.Studio.UI.Widgets.DrawingType.Simple;
this.btnRemoveClient.Font=new System.Drawing.Font("Verdana",10F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.btnRemoveClient.ForeColor=System.Drawing.Color.WhiteSmoke;
this.btnRemoveClient.GradientAngle=45;
this.btnRemoveClient.GradientColor1=System.Drawing.Color.FromArgb(((int)(((byte)(132)))),((int)(((byte)(150)))),((int)(((byte)(165)))));
this.btnRemoveClient.GradientColor2=System.Drawing.Color.FromArgb(((int)(((byte)(198)))),((int)(((byte)(199)))),((int)(((byte)(214)))));
this.btnRemoveClient.ImageAlign=System.Windows.Forms.HorizontalAlignment.Center;
this.btnRemoveClient.ImageHeight=48;
this.btnRemoveClient.ImageOnly=false;
this.btnRemoveClient.ImageTopPadding=0;
this.btnRemoveClient.ImageWidth=48;
this.btnRemoveClient.Location=new System.Drawing.Point(414,68);
this.btnRemoveClient.MakeFirstPixelColorTransparent=true;
this.btnRemoveClient.Name="btnRemoveClient";
this.btnRemoveClient.ParentPanel=null;
this.btnRemoveClient.Size=new System.Drawing.Size(143,33);
this.btnRemoveClient.SmartClick=false;
this.btnRemoveClient.SmartClickInterval=200;
this.btnRemoveClient.State=Garrorio.Studio.UI.Widgets.WidgetState.Normal;
this.btnRemoveClient.StretchedDrawing=false;
this.btnRemoveClient.TabIndex=10;
this.btnRemoveClient.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
this.btnRemoveClient.ToolTipText=null;
this.btnRemoveClient.Transparent=false;
this.btnRemoveClient.XtraInfo=null;
this.btnRemoveClient.Click+=new System.EventHandler(this.btnRemoveClient_Click);
// 
// cmbClients
// 
this.cmbClients.BindingProperty=null;
this.cmbClients.Dock=System.Windows.Forms.DockStyle.Top;
this.cmbClients.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;
this.cmbClients.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cmbClients.EntityStartsAt=0;
this.cmbClients.FirstItemIsDataItem=false;
this.cmbClients.Font=new System.Drawing.Font("Microsoft Sans Serif",14.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.cmbClients.FormattingEnabled=true;
this.cmbClients.GradientColor1=System.Drawing.Color.FromArgb(((int)(((byte)(208)))),((int)(((byte)(208)))),((int)(((byte)(212)))));
this.cmbClients.GradientColor2=System.Drawing.Color.FromArgb(((int)(((byte)(238)))),((int)(((byte)(238)))),((int)(((byte)(242)))));
this.cmbClients.ItemHeight=32;
this.cmbClients.Location=new System.Drawing.Point(0,30);
this.cmbClients.MaxImageWidth=70;
this.cmbClients.Name="cmbClients";
this.cmbClients.Size=new System.Drawing.Size(557,38);
this.cmbClients.StretchImage=true;
this.cmbClients.TabIndex=8;
this.cmbClients.XtraInfo=null;
this.cmbClients.SelectedValueChanged+=new System.EventHandler(this.cmbClients_SelectedValueChanged);
// 
// ccGradientPanel1
// 
this.ccGradientPanel1.BorderType=Garrorio.Studio.UI.Widgets.BorderType.Style3D;
this.ccGradientPanel1.BorderWidth=4;
this.ccGradientPanel1.Caption="Client";
this.ccGradientPanel1.Dock=System.Windows.Forms.DockStyle.Top;
this.ccGradientPanel1.Font=new System.Drawing.Font("Verdana",10F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.ccGradientPanel1.ForeColor=System.Drawing.Color.WhiteSmoke;
this.ccGradientPanel1.GradientAngle=0;
this.ccGradientPanel1.GradientColor1=System.Drawing.Color.FromArgb(((int)(((byte)(132)))),((int)(((byte)(150)))),((int)(((byte)(165)))));
this.ccGradientPanel1.GradientColor2=System.Drawing.Color.FromArgb(((int)(((byte)(198)))),((int)(((byte)(199)))),((int)(((byte)(214)))));
this.ccGradientPanel1.Location=new System.Drawing.Point(0,0);
this.ccGradientPanel1.Name="ccGradientPanel1";
this.ccGradientPanel1.Size=new System.Drawing.Size(557,30);
this.ccGradientPanel1.TabIndex=7;
this.ccGradientPanel1.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
this.ccGradientPanel1.ToolTipText=null;
this.ccGradientPanel1.Transparent=false;
this.ccGradientPanel1.XtraInfo=null;
// 
// grdMain
// 
this.grdMain.AllowUserToAddRows=false;
this.grdMain.AllowUserToDeleteRows=false;
this.grdMain.AllowUserToResizeRows=false;
this.grdMain.AutoSizeColumnsMode=System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
this.grdMain.BackgroundColor=System.Drawing.Color.WhiteSmoke;
dataGridViewCellStyle4.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle4.BackColor=System.Drawing.Color.WhiteSmoke;
dataGridViewCellStyle4.Font=new System.Drawing.Font("Microsoft Sans Serif",14.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
dataGridViewCellStyle4.ForeColor=System.Drawing.Color.White;
dataGridViewCellStyle4.SelectionBackColor=System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle4.SelectionForeColor=System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle4.WrapMode=System.Windows.Forms.DataGridViewTriState.True;
this.grdMain.ColumnHeadersDefaultCellStyle=dataGridViewCellStyle4;
this.grdMain.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolEmployeeName,
            this.gcolPorS,
            this.gcolPrice,
            this.gcolQty,
            this.gcolDiscount,
            this.gcolTotal});
dataGridViewCellStyle5.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle5.BackColor=System.Drawing.SystemColors.Window;
dataGridViewCellStyle5.Font=new System.Drawing.Font("Microsoft Sans Serif",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
dataGridViewCellStyle5.ForeColor=System.Drawing.Color.Navy;
dataGridViewCellStyle5.SelectionBackColor=System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle5.SelectionForeColor=System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle5.WrapMode=System.Windows.Forms.DataGridViewTriState.False;
this.grdMain.DefaultCellStyle=dataGridViewCellStyle5;
this.grdMain.Dock=System.Windows.Forms.DockStyle.Fill;
this.grdMain.EmptyRowRequired=true;
this.grdMain.GridMode=Garrorio.Studio.UI.Widgets.GridMode.Edit;
this.grdMain.HeaderGradientAngle=90;
this.grdMain.HeaderGradientColor1=System.Drawing.Color.FromArgb(((int)(((byte)(132)))),((int)(((byte)(150)))),((int)(((byte)(165)))));
this.grdMain.HeaderGradientColor2=System.Drawing.Color.FromArgb(((int)(((byte)(198)))),((int)(((byte)(199)))),((int)(((byte)(214)))));
this.grdMain.HideDeleteIcon=false;
this.grdMain.IdProperty="Id";
this.grdMain.ImageTransparentDrawing=false;
this.grdMain.Location=new System.Drawing.Point(4,111);
this.grdMain.MinimumRows=12;
this.grdMain.MultiSelect=false;
this.grdMain.Name="grdMain";
this.grdMain.ReadOnly=true;
this.grdMain.RowHeight=32;
this.grdMain.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.grdMain.Size=new System.Drawing.Size(939,372);
this.grdMain.TabIndex=7;
this.grdMain.OnEntityModified+=new Garrorio.Studio.UI.Widgets.ccGridView.OnEntityModifiedEventHandler(this.grdMain_OnEntityModified);
this.grdMain.OnDeleteRow+=new Garrorio.Studio.UI.Widgets.ccGridView.OnDeleteRowEventHandler(this.grdMain_OnDeleteRow);
this.grdMain.OnCanEditCell+=new Garrorio.Studio.UI.Widgets.ccGridView.OnCanEditCellEventHandler(this.grdMain_CanEditCell);
this.grdMain.CellClick+=new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellClick);
this.grdMain.OnEditCell+=new Garrorio.Studio.UI.Widgets.ccGridView.OnEditCellEventHandler(this.grdMain_OnEditCell);
// 
// gcolEmployeeName
// 
this.gcolEmployeeName.DataPropertyName="EmployeeName";
this.gcolEmployeeName.FillWeight=77.92541F;
this.gcolEmployeeName.HeaderText="Employee";
this.gcolEmployeeName.Name="gcolEmployeeName";
this.gcolEmployeeName.ReadOnly=true;
// 
// gcolPorS
// 
this.gcolPorS.DataPropertyName="ProductOrServiceName";
this.gcolPorS.FillWeight=65.93688F;
this.gcolPorS.HeaderText="Product / Service";
this.gcolPorS.Name="gcolPorS";
this.gcolPorS.ReadOnly=true;
// 
// gcolPrice
// 
this.gcolPrice.DataPropertyName="PriceFx";
dataGridViewCellStyle6.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.gcolPrice.DefaultCellStyle=dataGridViewCellStyle6;
this.gcolPrice.FillWeight=41.95984F;
this.gcolPrice.HeaderText="Price";
this.gcolPrice.Name="gcolPrice";
this.gcolPrice.ReadOnly=true;
// 
// gcolQty
// 
this.gcolQty.DataPropertyName="Quantity";
dataGridViewCellStyle7.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.gcolQty.DefaultCellStyle=dataGridViewCellStyle7;
this.gcolQty.FillWeight=29.97131F;
this.gcolQty.HeaderText="Quantity";
this.gcolQty.Name="gcolQty";
this.gcolQty.ReadOnly=true;
// 
// gcolDiscount
// 
this.gcolDiscount.DataPropertyName="DiscountFx";
dataGridViewCellStyle8.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.gcolDiscount.DefaultCellStyle=dataGridViewCellStyle8;
this.gcolDiscount.FillWeight=40F;
this.gcolDiscount.HeaderText="Discount";
this.gcolDiscount.Name="gcolDiscount";
this.gcolDiscount.ReadOnly=true;
// 
// gcolTotal
// 
this.gcolTotal.DataPropertyName="TotalFormatted";
dataGridViewCellStyle9.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.gcolTotal.DefaultCellStyle=dataGridViewCellStyle9;
this.gcolTotal.FillWeight=59.94262F;
this.gcolTotal.HeaderText="Total";
this.gcolTotal.Name="gcolTotal";
this.gcolTotal.ReadOnly=true;
// 
// frmPointOfSale
// 
this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
this.ClientSize=new System.Drawing.Size(947,679);
this.Name="frmPointOfSale";
this.Text="PointOfSale";
this.BodyPanel.ResumeLayout(false);
this.ButtonPanel.ResumeLayout(false);
this.pnlSaleButtons.ResumeLayout(false);
this.panel1.ResumeLayout(false);
this.tableLayoutPanel1.ResumeLayout(false);
this.panel2.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
this.ResumeLayout(false);

}

/// <summary>
/// These helpers are created once per form instance, and each data-access object gets its session
/// from GlobalUtils.GetSession() at construction.
/// </summary>
private Garrorio.Studio.BusinessLogic.SalesBL salesBL=new Garrorio.Studio.BusinessLogic.SalesBL();
private Garrorio.Studio.DataAccess.SalesHeaderDA salesHeaderDA=new Garrorio.Studio.DataAccess.SalesHeaderDA(GlobalUtils.GetSession());
private Garrorio.Studio.DataAccess.SalesDetailDA salesDetailDA=new Garrorio.Studio.DataAccess.SalesDetailDA(GlobalUtils.GetSession());
private Garrorio.Studio.DataAccess.ProductDA productDA=new Garrorio.Studio.DataAccess.ProductDA(GlobalUtils.GetSession());
private Garrorio.Studio.BusinessLogic.StockBL stockBL=new Garrorio.Studio.BusinessLogic.StockBL();

/// <summary>
/// Backing list for grdMain. Entries are PointOfSaleGridItemModel objects or null placeholders, and
/// their index must match the grid row index because OnDeleteRow and the discount editor look items
/// up by e.RowIndex. Every change needs RefreshRows afterwards.
/// </summary>
public System.Collections.IList GridList=new System.Collections.ArrayList();
private Garrorio.Studio.DataAccess.ServiceDA serviceDA=new Garrorio.Studio.DataAccess.ServiceDA(GlobalUtils.GetSession());
private Garrorio.Studio.DataAccess.GiftCertificateDA gcDA=new Garrorio.Studio.DataAccess.GiftCertificateDA(GlobalUtils.GetSession());
public frmPointOfSale(){InitializeComponent();}

/// <summary>
/// Called when the form is being created. This is the best place to initialize form controls.
/// All control creation and initialization code should go here, the place where you would use "Page_Load" in web applications.
/// </summary>
protected override void FormInit()
{
// Assigned first so every later call can go through form.
form=this;
base.FormInit();
// Leaves the screen with no client, no grid rows and zeroed amounts.
this.ClearAll();
this.CheckAndShowRemoveClientButton();

}

/// <summary>
/// A second SalesBL instance, used only by GetTaxTotal.
/// </summary>
Garrorio.Studio.BusinessLogic.SalesBL salesbl=new Garrorio.Studio.BusinessLogic.SalesBL();

/// <summary>
/// Called when form loading, adding & editing is completed. You should refresh your components here.
/// </summary>
protected override void RefreshData()
{
base.RefreshData();
// Rebuilds the combo, which also clears the grid and the amounts.
this.RefreshClientCombo();

// Selecting the header supplied for checkout fires the combo's selection change, which loads its
// details.
if(form.Mode==Garrorio.Studio.UI.Constants.FormMode.Edit&&form.CheckOutProcessing)
{
var header=(Garrorio.Studio.Entity.SalesHeader)form.InputParameter;
CheckAndAddClient(header);
}

RefreshAmountInformation();
}

private void btnClient_Click(object sender,System.EventArgs e)
{
ClientButtonClicked();
// Totals are recalculated after the client dialog, whether or not a client was picked.
RefreshAmountInformation();
}

/// <summary>
/// Called when the user clicks on 'OK'. Return true if you are satisfied with all your validations.
/// </summary>
/// <returns></returns>
protected override bool InputsValid()
{
// Saving needs a selected client and at least one GridList entry before the base checks run.
if(!form.IsClientSelected())
return false;
else if(form.GridList.Count==0)
{
GlobalUtils.Warn("Please add Product/Service to Save!");
return false;
}

return base.InputsValid();
}

private void grdMain_CellClick(object sender,System.Windows.Forms.DataGridViewCellEventArgs e)
{
// Any cell click may start adding an item; GridCellClicked decides whether to.
GridCellClicked();
}

#endregion

private void grdMain_OnEditCell(object sender,Garrorio.Studio.UI.Widgets.OnEditCellEventArgs e)
{
OnEditCell(e);
}

private void cmbClients_SelectedValueChanged(object sender,System.EventArgs e)
{
ClientComboBoxSelectionChanged();
}

/// <summary>
/// Sums Total over the items and skips null placeholders. For example, items of 20 and 15.5 plus a
/// placeholder give 35.5.
/// </summary>
protected override double GetTransactionTotal()
{
double total=0;
foreach(Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel model in form.GridList)
if(model!=null)
total+=model.Total;
return total;
}

protected override bool CanEditAmount()
{
// Uses GetActiveSalesHeader(false), so it never creates a header. Amounts can be edited only after
// the first item has been saved.
System.Boolean returnValue=this.GetActiveSalesHeader(false)!=null&&form.GridList.Count>0;
if(!returnValue)
GlobalUtils.Warn("No Item(s) for Sale!");
return returnValue;
}

/// <summary>
/// Copies every payment field and the tip onto the active header and saves it. A header must
/// already exist.
/// </summary>
protected override void AmountChanged()
{
this.GetActiveSalesHeader(false).CashPayment=form.CashPayment;
this.GetActiveSalesHeader(false).ChequePayment=form.ChequePayment;
this.GetActiveSalesHeader(false).CardPayment=form.CardPayment;
this.GetActiveSalesHeader(false).GiftCertificatePayment=form.GiftCertPayment;
this.GetActiveSalesHeader(false).Tips=form.Tips;
this.UpdateHeader(GetActiveSalesHeader(false));
}

private void btnTransaction_Click(object sender,System.EventArgs e)
{
// The transaction list opens only after the administrative PIN check passes.
if(GlobalUtils.CheckAdministrativePIN())
new Garrorio.Studio.Forms.Main.PointOfSale.Transactions.TransactionListForm().Execute(
Garrorio.Studio.UI.Constants.FormMode.New,null);
}

private void grdMain_CanEditCell(object sender,Garrorio.Studio.UI.Widgets.OnCanEditCellEventArgs e)
{
// The Employee cell is not edited inline. The employee dialog is forced open (DefiniteShow true),
// and the chosen Id is saved to the item's sales detail. If the dialog is cancelled, the existing
// Employee Id is written back unchanged.
if(e.ColumnIndex==this.gcolEmployeeName.Index)
{
e.Cancel=true;
this.ActiveGridItem=e.Entity as Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel;
GetEmployee(true);
this.ActiveGridItem.InternalSalesDetail.EmployeeId=this.ActiveGridItem.Employee.Id;
salesDetailDA.Update(this.ActiveGridItem.InternalSalesDetail);
RefreshGrid();
}
else if(e.ColumnIndex==this.gcolPrice.Index)
{
// Price and Quantity are edited inline, with a double editor and an integer editor.
e.Cancel=false;
e.EditorType=Garrorio.Studio.UI.Constants.InputType.Double;
}
else if(e.ColumnIndex==this.gcolQty.Index)
{
e.Cancel=false;
e.EditorType=Garrorio.Studio.UI.Constants.InputType.Integer;
}
else if(e.ColumnIndex==this.gcolDiscount.Index)
{
// Discount is entered as a percentage and stored as an amount. With a detail total of 80 and 15
// entered, 80*0.15=12.00 is saved. Zero or a negative number sets the discount to 0.
e.Cancel=true;
Garrorio.Studio.UI.Dialogs.NumberDialog dlg=new Garrorio.Studio.UI.Dialogs.NumberDialog();
string strNum=string.Empty;
if(dlg.Execute("Enter Discount %",Garrorio.Studio.UI.Constants.InputType.Double,string.Empty,out strNum))
{
double number=Draroria.Empire.Utility.GeneralUtils.Dbl(strNum);
this.ActiveGridItem=(Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel)GridList[e.RowIndex];
var discount=0.0;
if(number>0)
discount=this.ActiveGridItem.InternalSalesDetail.GetTotal()*(number/100);
// Rounded to two decimals before it is stored on both the model and the detail.
discount=System.Math.Round(discount,2);
this.ActiveGridItem.Discount=discount;
this.ActiveGridItem.InternalSalesDetail.Discount=discount;
salesDetailDA.Update(this.ActiveGridItem.InternalSalesDetail);
RefreshGrid();
RefreshAmountInformation();
}
}
}

/// <summary>
/// Saves inline edits to the item's sales detail and recalculates the totals.
/// </summary>
private void grdMain_OnEntityModified(object sender,Garrorio.Studio.UI.Widgets.OnEntityModifiedEventArgs e)
{
if(e.Entity!=null)
{

var item=e.Entity as Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel;
// The stock change is the new quantity minus the saved one, and it must be worked out before the
// detail's Quantity is overwritten. Going from 2 to 5 passes 3 to UpdateStock; going from 2 to 1
// passes -1.
if(item.ItemType==Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum.Product)
UpdateStock(item.InternalProduct,item.Quantity-item.InternalSalesDetail.Quantity);
item.InternalSalesDetail.Quantity=item.Quantity;
item.InternalSalesDetail.Price=item.Price;
item.InternalSalesDetail.Discount=item.Discount;
salesDetailDA.Update(item.InternalSalesDetail);
this.RefreshAmountInformation();
}
}

private void grdMain_OnDeleteRow(object sender,Garrorio.Studio.UI.Widgets.OnDeleteRowEventArgs e)
{
// After confirmation, deletes the detail, any linked appointment service and the stock effect,
// then the row.
if(GlobalUtils.ConfirmDelete())
{
var detail=((Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel)e.Entity).InternalSalesDetail;
salesDetailDA.Delete(detail);
DeleteCorrespondingAppointmentService(detail);
// Product stock is restored by passing the negated quantity to UpdateStock, which always applies a
// decrease.
if(((Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel)e.Entity).ItemType==
Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum.Product)
this.UpdateStock(((Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel)e.Entity).InternalProduct,
-1*((Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel)e.Entity).Quantity);
// Removal by row index assumes GridList and the grid rows are aligned.
form.GridList.RemoveAt(e.RowIndex);
form.RefreshGrid();
this.RefreshAmountInformation();
}
}

private void DeleteCorrespondingAppointmentService(Garrorio.Studio.Entity.SalesDetail detail)
{
// Only details with a positive AppointmentServiceId have a linked appointment service to delete.
if(detail.AppointmentServiceId>0)
{
Garrorio.Studio.BusinessLogic.AppointmentBL bl=new Garrorio.Studio.BusinessLogic.AppointmentBL();
bl.DeleteAppointmentService(detail.AppointmentServiceId);
}
}

public void RefreshGrid()
{
this.grdMain.RefreshRows(this.GridList);
}

private void btnRemoveClient_Click(object sender,System.EventArgs e)
{
System.String message="Are you sure you wanted to Remove this Client?"+System.Environment.NewLine+
System.Environment.NewLine+"Warning: All the current Transaction entries will be deleted.";
// Needs a selected client and a confirmation. The header is removed only if one exists, because a
// client added without items has none yet.
if(form.cmbClients.SelectedItem!=null&&GlobalUtils.Confirm(message))
{
var header=this.GetActiveSalesHeader(false);
if(header!=null)
{
salesBL.Remove(header);
}
if(form.cmbClients.SelectedIndex!=-1)
form.cmbClients.Items.RemoveAt(form.cmbClients.SelectedIndex);
//clear grid
this.ClearAll();
form.cmbClients.SelectedIndex=-1;
}
// Runs even when the removal was declined, so the button always matches the current selection.
this.CheckAndShowRemoveClientButton();
}

#region IAccessRight Members

/// <summary>
/// ID of the Module
/// </summary>
public override string GetFormId()
{
// A fixed identifier, also returned by GetResourceId.
return "{7F202070-0E77-4003-906A-B456DB7F9F9F}";
}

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
// The display name is the title caption, "Point of Sale".
return this.TitlePanel.Caption;
}

/// <summary>
/// Group to which this form belongs to.
/// </summary>
/// <returns></returns>
public string GetGroupName()
{
return "Main";
}
#endregion

/// <summary>
/// Refreshes the Items(source->input) of the Client combobox
/// </summary>
private void RefreshClientCombo()
{
// Anything tied to the old selection is cleared before the combo is refilled with one POSClient
// per pending header.
ClearGrid();
ClearAmounts();

System.Collections.IList list=new System.Collections.ArrayList();
foreach(Garrorio.Studio.Entity.SalesHeader header in new Garrorio.Studio.BusinessLogic.SalesBL().
GetPendingTransactionHeaders())
{
list.Add(new Garrorio.Studio.Forms.Main.PointOfSale.Classes.POSClient(header));
}
GlobalUtils.ComboBox_Fill(form.cmbClients,list,"");
this.CheckAndShowRemoveClientButton();
}

/// <summary>
/// Rebuilds the grid and payment fields from the selected header. With no header (a client chosen
/// but nothing sold yet) it stops after clearing.
/// </summary>
private void ShowSalesDetails()
{
//remove what is in grid
this.ClearGrid();
this.ClearAmounts();
if(GetActiveSalesHeader(false)==null)
return;
if(GetActiveSalesHeader(false)!=null)
{
form.CashPayment=this.GetActiveSalesHeader(false).CashPayment;
form.ChequePayment=this.GetActiveSalesHeader(false).ChequePayment;
form.CardPayment=this.GetActiveSalesHeader(false).CardPayment;
form.GiftCertPayment=this.GetActiveSalesHeader(false).GiftCertificatePayment;
}
// Each saved detail becomes a grid model, with its employee looked up by EmployeeId.
foreach(Garrorio.Studio.Entity.SalesDetail detail in salesBL.GetSalesDetails(this.GetActiveSalesHeader(false)))
{
Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel item=new Garrorio.Studio.BusinessLogic.Models.
PointOfSaleGridItemModel();
item.Employee=new Garrorio.Studio.DataAccess.EmployeeDA(GlobalUtils.GetSession()).
GetById(detail.EmployeeId);
// The item type comes from whichever id is set, checked in the order product, service, gift
// certificate. If none is set, the model's default type is kept.
if(detail.ProductId.HasValue)
{
item.ItemType=Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum.Product;
item.InternalProduct=productDA.GetById(detail.ProductId);
}
else if(detail.ServiceId.HasValue)
{
item.ItemType=Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum.Service;
item.InternalService=serviceDA.GetById(detail.ServiceId);
}
else if(detail.GiftCertificateId.HasValue)
{
item.ItemType=Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum.GiftCertificate;
item.InternalGiftCertificate=gcDA.GetById(detail.GiftCertificateId);
}
item.Discount=detail.Discount;
item.Price=detail.Price;
// The cast to int drops any fractional quantity, so 2.7 becomes 2.
item.Quantity=(System.Int32)detail.Quantity;
item.InternalSalesDetail=detail;
// Keeping the detail on the model lets later edits and deletes update the same record.
form.CheckAndAdd(item);
}
form.grdMain.RefreshRows(form.GridList);
form.EnsureFreeRow();
form.RefreshAmountInformation();
}

/// <summary>
/// Opens the client list in Select mode. A chosen client replaces the current screen state and
/// becomes the selected combo entry.
/// </summary>
public void ClientButtonClicked()
{
Garrorio.Studio.Forms.Setup.frmClients frmClient=GlobalUtils.CreateForm<Garrorio.Studio.Forms.Setup.frmClients>();
System.Object returnValue=null;
if(frmClient.ExecuteModal(Garrorio.Studio.UI.Constants.FormMode.Select,null,ref returnValue))
{
// Cleared first; selecting the entry inside CheckAndAddClient then fires the selection change,
// which loads that client's details.
this.ClearAll();
Garrorio.Studio.Entity.Client client=(Garrorio.Studio.Entity.Client)returnValue;
CheckAndAddClient(client);
}
}

/// <summary>
/// Finds the combo entry with the same header Id (the last match wins) or adds a new one, then
/// selects it.
/// </summary>
void CheckAndAddClient(Garrorio.Studio.Entity.SalesHeader header)
{
Garrorio.Studio.Forms.Main.PointOfSale.Classes.POSClient lateAppt=null;

foreach(Garrorio.Studio.Forms.Main.PointOfSale.Classes.POSClient posClient in form.cmbClients.Items)
if(posClient.Header.Id==header.Id)
lateAppt=posClient;

if(lateAppt==null)
{
lateAppt=new Garrorio.Studio.Forms.Main.PointOfSale.Classes.POSClient(header);
form.cmbClients.Items.Add(lateAppt);
}
form.cmbClients.SelectedItem=lateAppt;
}

/// <summary>
/// Finds a combo entry for this client. Entries whose header Source is "A" or "S" are preferred,
/// then entries with no header for the same client, and only if neither exists is a new entry
/// added.
/// </summary>
void CheckAndAddClient(Garrorio.Studio.Entity.Client client)
{
Garrorio.Studio.Forms.Main.PointOfSale.Classes.POSClient lateAppt=null;

foreach(object obj in form.cmbClients.Items)
{
var posClient=(Garrorio.Studio.Forms.Main.PointOfSale.Classes.POSClient)obj;

if(posClient.Header!=null&&(posClient.Header.Source=="A"||posClient.Header.Source=="S"))
if(posClient.Header.Client.Id==client.Id)
lateAppt=posClient;
}

if(lateAppt==null)
{
foreach(object obj in form.cmbClients.Items)
{
var posClient=(Garrorio.Studio.Forms.Main.PointOfSale.Classes.POSClient)obj;

if(posClient.Header==null)
if(posClient.Client!=null&&posClient.Client.Id==client.Id)
lateAppt=posClient;
}
}

if(lateAppt==null)
{
lateAppt=new Garrorio.Studio.Forms.Main.PointOfSale.Classes.POSClient(client);
form.cmbClients.Items.Add(lateAppt);
}
form.cmbClients.SelectedItem=lateAppt;
}

/// <summary>
/// Starts adding an item only when a client is selected and the clicked row has no tag, meaning it
/// is an empty row. Cancelling the employee, item or quantity dialog stops the chain with nothing
/// added.
/// </summary>
public void GridCellClicked()
{
if(form.IsClientSelected()&&form.grdMain.GetSelectedRowTag()==null)
{
ActiveGridItem=new Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel();
if(
GetEmployee(false)&&
GetItem()&&
GetQuantity())
{
form.CheckAndAdd(ActiveGridItem);
form.grdMain.RefreshRows(form.GridList);
form.EnsureFreeRow();
// Saving happens after the model is in GridList, so the detail is attached to the same object the
// grid shows.
SaveCurrentItem();
this.RefreshAmountInformation();
}
}
}

/// <summary>
/// Called when activeGridItem details changed (from dialog prompts), so that
/// this information is stored in Database for later access.
/// </summary>
private void SaveCurrentItem()
{
// Picks the entity to record by ItemType, with the product as the default.
object service=ActiveGridItem.InternalProduct;
if(ActiveGridItem.ItemType==Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum.Service)
service=ActiveGridItem.InternalService;
else if(ActiveGridItem.ItemType==Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum.GiftCertificate)
service=ActiveGridItem.InternalGiftCertificate;
// GetActiveSalesHeader(true) creates the header on the first item and throws ApplicationException
// if the combo entry has no Client.
Garrorio.Studio.Entity.SalesDetail detail=salesBL.CreateSalesDetailEntry(GetActiveSalesHeader(true),ActiveGridItem.Employee,service
,ActiveGridItem.Quantity, null);
ActiveGridItem.InternalSalesDetail=detail;
}

/// <summary>
/// Reads an integer quantity. For products, stock is lowered by that amount straight away, so a
/// quantity of 3 decreases stock by 3. A cancel returns false and changes nothing.
/// </summary>
private bool GetQuantity()
{
Garrorio.Studio.UI.Dialogs.NumberDialog dlg=new Garrorio.Studio.UI.Dialogs.NumberDialog();
string strNum=string.Empty;
if(dlg.Execute("Enter Quantity",Garrorio.Studio.UI.Constants.InputType.Integer,"",out strNum))
{
ActiveGridItem.Quantity=Draroria.Empire.Utility.GeneralUtils.Int(strNum);
if(ActiveGridItem.InternalProduct!=null)
this.UpdateStock(ActiveGridItem.InternalProduct,ActiveGridItem.Quantity);

return true;
}
else
return false;
}

/// <summary>
/// The item type dialog fills obj, and the matching picker then sets the entity and Price. A
/// product uses its untaxed SellingPrice, a service its taxed price and a gift certificate its
/// Amount. Any cancel returns false.
/// </summary>
private bool GetItem()
{
Garrorio.Studio.Forms.Others.frmProductOrSubService frm=GlobalUtils.CreateForm<Garrorio.Studio.Forms.Others.
frmProductOrSubService>();
if(frm.Execute(Garrorio.Studio.UI.Constants.FormMode.New,null,out obj))
{
ActiveGridItem.ItemType=(Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum)obj;
//select the product first
if(ActiveGridItem.ItemType==Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum.Product)
{
Garrorio.Studio.Forms.Setup.Products.frmProducts frmProducts=GlobalUtils.CreateForm<Garrorio.Studio.Forms.Setup.Products.
frmProducts>();
if(frmProducts.ExecuteModal(Garrorio.Studio.UI.Constants.FormMode.New,null,ref obj))
{
ActiveGridItem.InternalProduct=(Garrorio.Studio.Entity.Product)obj;
ActiveGridItem.Price=ActiveGridItem.InternalProduct.SellingPrice;
return true;
}
}

else
if(ActiveGridItem.ItemType==Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum.Service)
{
Garrorio.Studio.Forms.Setup.frmServiceSelectionEx frmSer=new Garrorio.Studio.Forms.Setup.frmServiceSelectionEx();
frmSer.EnsureSingleSelection=true;
if(frmSer.Execute(Garrorio.Studio.UI.Constants.FormMode.New,null,out obj))
{
ActiveGridItem.InternalService=frmSer.Service;
// The taxed price is also written into the service object, which SaveCurrentItem later passes to
// CreateSalesDetailEntry.
ActiveGridItem.Price=this.GetTaxedSellingPrice(ActiveGridItem.InternalService);
ActiveGridItem.InternalService.Price=ActiveGridItem.Price;
return true;
}
}
else
if(ActiveGridItem.ItemType==Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum.GiftCertificate)
{
Garrorio.Studio.Forms.Setup.GiftVoucher.GiftVoucherSelForm frmGift=new Garrorio.Studio.Forms.Setup.GiftVoucher.GiftVoucherSelForm();
if(frmGift.Execute(Garrorio.Studio.UI.Constants.FormMode.New,null,out obj))
{
ActiveGridItem.InternalGiftCertificate=frmGift.GiftCertificate as Garrorio.Studio.Entity.GiftCertificate;
ActiveGridItem.Price=ActiveGridItem.InternalGiftCertificate.Amount;
ActiveGridItem.InternalGiftCertificate.Amount=ActiveGridItem.Price;
return true;
}
}
}
return false;
}

/// <summary>
/// Gets the selling price of the product (if given a tax, combines them to find 'Taxed Amount',
/// else returns normal selling price.
/// </summary>
/// <param name="obj"></param>
/// <returns></returns>
private double GetTaxedSellingPrice(object obj)
{
// Applies BLUtils.GetTaxedAmount with the item's tax rate when a tax is set, otherwise returns the
// base amount. Unrecognised types give 0.
if(obj is Garrorio.Studio.Entity.Product)
{
Garrorio.Studio.Entity.Product prod=obj as Garrorio.Studio.Entity.Product;
if(prod.SellingTax!=null)
return Garrorio.Studio.BusinessLogic.BLUtils.GetTaxedAmount(prod.SellingPrice,prod.SellingTax.Rate);
else
return prod.SellingPrice;
}
else if(obj is Garrorio.Studio.Entity.Service)
{
Garrorio.Studio.Entity.Service serv=obj as Garrorio.Studio.Entity.Service;
if(serv.Tax!=null)
return Garrorio.Studio.BusinessLogic.BLUtils.GetTaxedAmount(serv.Price,serv.Tax.Rate);
else
return serv.Price;
}
else if(obj is Garrorio.Studio.Entity.GiftCertificate)
{
Garrorio.Studio.Entity.GiftCertificate gift=obj as Garrorio.Studio.Entity.GiftCertificate;
if(gift.Tax!=null)
return Garrorio.Studio.BusinessLogic.BLUtils.GetTaxedAmount(gift.Amount,gift.Tax.Rate);
else
return gift.Amount;
}
return 0;
}

/// <summary>
/// Gets the employee who performed the service
/// </summary>
/// <param name="DefiniteShow"></param>
/// <returns></returns>
private bool GetEmployee(bool DefiniteShow)
{
// Without DefiniteShow, the employee comes from the header's last detail, so a second item for the
// same client reuses the first item's employee without a prompt. Failing that, a logged-in
// non-administrator is used, and only then is the dialog shown.
if(!DefiniteShow)
{
Garrorio.Studio.Entity.SalesHeader h=GetActiveSalesHeader(false);
if(h!=null)
{
Garrorio.Studio.Entity.SalesDetail detail=salesHeaderDA.GetLastDetailEntry(h);
if(detail!=null)
{
ActiveGridItem.Employee=detail.Employee;
return true;
}
}
}

if(!DefiniteShow)
if(GlobalUtils.CurrentLoggedInEmployee!=null)
if(!GlobalUtils.CurrentLoggedInEmployee.IsAdministrator)
{
ActiveGridItem.Employee=GlobalUtils.CurrentLoggedInEmployee;
return true;
}
Garrorio.Studio.Forms.Others.frmEmployeesList frm=GlobalUtils.CreateForm<Garrorio.Studio.Forms.Others.frmEmployeesList>();
// The dialog receives the active header, which may be null before the first item is saved.
frm.ActiveSalesHeader=GetActiveSalesHeader(false);
if(frm.Execute(Garrorio.Studio.UI.Constants.FormMode.Select,null,out obj))
{
ActiveGridItem.Employee=(Garrorio.Studio.Entity.Employee)obj;
return true;
}
return false;
}

public void OnEditCell(Garrorio.Studio.UI.Widgets.OnEditCellEventArgs e)
{
}

/// <summary>
/// Called when the Client combobox (cmbClient) selection changed.
/// </summary>
public void ClientComboBoxSelectionChanged()
{
ShowSalesDetails();
CheckAndShowRemoveClientButton();
}

private void CheckAndShowRemoveClientButton()
{
// Hidden first, then shown only when a combo entry is selected.
form.btnRemoveClient.Hide();
if(form.cmbClients.SelectedItem!=null)
form.btnRemoveClient.Show();

}

/// <summary>
/// Gets the total amount of taxes
/// </summary>
/// <returns></returns>
public double GetTaxTotal()
{
// Adds the tax part of Total for products with a SellingTax and services with a Tax. Gift
// certificates and null rows add nothing.
double total=0;
foreach(Garrorio.Studio.BusinessLogic.Models.PointOfSaleGridItemModel model in form.GridList)
{
if(model==null)
continue;
if(model.ItemType==Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum.Product)
{
if(model.InternalProduct.SellingTax!=null)
{
total+=salesbl.GetTaxAmount(model.Total,model.InternalProduct.SellingTax.Rate);
}
}
else
if(model.ItemType==Garrorio.Studio.BusinessLogic.Others.ItemTypeEnum.Service)
{
if(model.InternalService.Tax!=null)
{
total+=salesbl.GetTaxAmount(model.Total,model.InternalService.Tax.Rate);
}
}
}
return total;
}

/// <summary>
/// Updates the sales header information in the Database.
/// </summary>
/// <param name="salesHeader"></param>
private void UpdateHeader(Garrorio.Studio.Entity.SalesHeader salesHeader)
{
salesHeaderDA.Update(salesHeader);
}

/// <summary>
/// Gets the installed sales header. if not exists, depending on the 'Create' flag, creates a new header.
/// </summary>
/// <param name="Create"></param>
/// <returns></returns>
private Garrorio.Studio.Entity.SalesHeader GetActiveSalesHeader(bool Create)
{
// Returns the selected entry's header. Only when Create is true and no header exists is one made,
// as a Sale for the entry's Client. It is stored on the POSClient so later calls return the same
// header.
Garrorio.Studio.Entity.SalesHeader result=null;
if(form.cmbClients.SelectedItem!=null)
result=(form.cmbClients.SelectedItem as Garrorio.Studio.Forms.Main.PointOfSale.Classes.POSClient).Header;
if(result==null&&Create)
{
Garrorio.Studio.Forms.Main.PointOfSale.Classes.POSClient lateAppt=null;
if(form.cmbClients.SelectedItem!=null)
lateAppt=form.cmbClients.SelectedItem as Garrorio.Studio.Forms.Main.PointOfSale.Classes.POSClient;
if(lateAppt==null||lateAppt.Client==null)
throw new System.ApplicationException("No client selected!");
result=salesBL.CheckAndCreateSalesHeaderEntry(lateAppt.Client,null,Garrorio.Studio.BusinessLogic.
SalesHeaderTransactionType.Sale);
lateAppt.Header=result;
}

return result;
}

/// <summary>
/// Gets the Client entity of the selected combobox item
/// </summary>
/// <returns></returns>
private Garrorio.Studio.Entity.Client GetComboClient()
{
// Throws ApplicationException rather than returning null when nothing is selected.
if(form.cmbClients.SelectedItem!=null)
return (form.cmbClients.SelectedItem as Garrorio.Studio.Forms.Main.PointOfSale.Classes.POSClient).Client;
else
throw new System.ApplicationException("No client selected!");
}

#region grid and other clear methods
/// <summary>
/// Clears Combo, Grid and amounts displayed.
/// </summary>
private void ClearAll()
{
ClearCombo();
ClearGrid();
ClearAmounts();
}

/// <summary>
/// Clears the Combo (sets SelectedIndex to -1).
/// </summary>
private void ClearCombo()
{
form.cmbClients.SelectedIndex=-1;
}

/// <summary>
/// Clears the grid
/// </summary>
private void ClearGrid()
{
form.GridList.Clear();
form.grdMain.RefreshRows(form.GridList);
}

/// <summary>
/// Clears the Amount textboxes.
/// </summary>
private void ClearAmounts()
{
form.ResetAllAmounts();
}
#endregion

/// <summary>
/// Workhorse of 'Current Stock' entity modification. Updates current stock with given 'Product',
/// and 'Quantity'
/// </summary>
/// <param name="product"></param>
/// <param name="Quantity"></param>
private void UpdateStock(Garrorio.Studio.Entity.Product product,double Quantity)
{
// Always requests a Decrease. Callers pass a negative quantity to put stock back.
double result=stockBL.UpdateCurrentStockOfProduct(product,Quantity,Garrorio.Studio.BusinessLogic.UpdateStockType.Decrease);
}

/// <summary>
/// Opens the redemption dialog for the active header. On success, the redeemed total becomes the
/// gift-certificate payment and is saved through AmountChanged.
/// </summary>
public override void GiftCertificateButtonClicked() 
{
Garrorio.Studio.Forms.Main.PointOfSale.Payments.RedeemGC.frmRedeemGiftCertificate frmRedeemGiftCertificate=new Garrorio.Studio.Forms.Main.PointOfSale.Payments.RedeemGC.frmRedeemGiftCertificate();
if(frmRedeemGiftCertificate.Execute(Garrorio.Studio.UI.Constants.FormMode.New,this.GetActiveSalesHeader(false)))
{
this.GiftCertPayment=frmRedeemGiftCertificate.TotalAmount;
this.AmountChanged();
}
}

}
}
