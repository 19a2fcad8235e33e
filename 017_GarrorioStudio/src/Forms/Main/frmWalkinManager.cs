/*
 * Runs the reception screen's walk-in queue. Visits dated today that are not checked out are
 * loaded from the database and wrapped as appointment, direct or client walk-in entities. They are
 * split into a waiting grid and an in-service grid. Buttons and cell clicks change a visit, save
 * it, then reload both lists through RefreshList, which a one-minute timer also calls. Check-out
 * writes sales records, marks the visit checked out and opens the point-of-sale form modally. A
 * side panel shows signed-in employees and is rebuilt when attendance changes reach OnNotify,
 * between the registration in FormInit and its removal in BeforeClose.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Cache;
using Garrorio.Studio.BusinessLogic.Others;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Setup;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Controls;

using RalriNix;
using Draroria.Empire.Utility;
using Garrorio.Studio.Forms.Main.PointOfSale;
using Garrorio.Studio.BusinessLogic.Interfaces;

using IdentifierType = Garrorio.Studio.UI.Controls.ClientIdentifier.IdentifierType;

namespace Garrorio.Studio.Forms.Main
{
  public class frmWalkinManager : frmBaseContent, IAttendanceEventListener,IAccessRight
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds visits with Waiting or Returned status. dgWaiting row n is item n of this list, so
        /// both must stay in the same order.
        /// </summary>
        WalkinList WaitingList = new WalkinList();
        /// <summary>
        /// Holds every other loaded visit; checked-out visits are filtered out before they get
        /// here. dgInService rows map to it by index.
        /// </summary>
        WalkinList InserviceList = new WalkinList();

        /// <summary>
        /// These helpers are created once per form and reused by every handler below.
        /// </summary>
        EmployeeBL employeebl = new EmployeeBL();
        WalkinBL walkinbl = new WalkinBL();
        AttendanceBL attendancebl = new AttendanceBL();

        private Panel PnlRight;
        private TableLayoutPanel tableLayoutPanel1;
        private ccGridView dgInService;
        private Panel PnlMiddle;
        private ccGridView dgWaiting;
        private ccImageButton BtnDown;
        private ccImageButton btnUp;
        private ccImageButton btnEmployee;
        private ccWorkAreaPanel PnlEmployee;
        private ccWorkAreaPanel pnlSpacer;
        private ccGradientPanel ccGradientPanel1;
        private ccGradientPanel ccGradientPanel2;
        protected ccImageButton btnCheckout;
        private Timer timer1;
        private ccWorkAreaPanel pnlEmptyArea;
        private ccWorkAreaPanel pnlCenterInfo;

        private ccMessageLabel lblTotalCheckout;
        private ccMessageLabel ccMessageLabel4;
        private ccMessageLabel lblTotalReturning;
        private ccMessageLabel ccMessageLabel3;
        private ccMessageLabel lblTotalInservice;
        private ccMessageLabel ccMessageLabel1;
        private ccMessageLabel ccLabel2;
        private ccMessageLabel lblTotalWaiting;
        private DataGridViewTextBoxColumn dgcInService;
        private DataGridViewImageColumn gvcInservClient;
        private DataGridViewTextBoxColumn dgcInServiceEmployee;
        private DataGridViewTextBoxColumn dgcPrice;
        private DataGridViewTextBoxColumn dgcFinish;
        private DataGridViewTextBoxColumn dgcWaiting;
        private DataGridViewImageColumn gvcClient;
        private DataGridViewTextBoxColumn dgcEmployee;
        private DataGridViewTextBoxColumn dgcService;
        private DataGridViewTextBoxColumn dgcStart;
        private DataGridViewTextBoxColumn dgcWait;

        public frmWalkinManager()
        {
            InitializeComponent();
            // InitializeComponent sets AutoScaleMode to Font, so this must come after it or be
            // overwritten. With None, the fixed designer sizes are used without font scaling.
            this.AutoScaleMode = AutoScaleMode.None;
        }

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
        /// The body is a five-row table: a 40px Waiting caption, the waiting grid at 50%, a 75px
        /// strip with the up and down buttons, a 40px In Service caption, and the in-service grid
        /// at 50%. Grid columns bind by DataPropertyName to properties of the walk-in entities.
        /// Waiting-grid columns 1, 2 and 3 (identifier, employee, service) are the indexes
        /// dgWaiting_CellClick switches on, so reordering them changes which editor a click opens.
        /// The timer is enabled here with a 60000 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWalkinManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PnlRight = new System.Windows.Forms.Panel();
            this.PnlEmployee = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.pnlSpacer = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.btnEmployee = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.dgInService = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.dgcInService = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvcInservClient = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcInServiceEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFinish = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PnlMiddle = new System.Windows.Forms.Panel();
            this.BtnDown = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnUp = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.dgWaiting = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.btnCheckout = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlEmptyArea = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.pnlCenterInfo = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ccMessageLabel4 = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.lblTotalCheckout = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.lblTotalReturning = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.ccMessageLabel3 = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.lblTotalInservice = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.ccMessageLabel1 = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.ccLabel2 = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.lblTotalWaiting = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.dgcWaiting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvcClient = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcService = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWait = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PnlRight.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInService)).BeginInit();
            this.PnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWaiting)).BeginInit();
            this.pnlEmptyArea.SuspendLayout();
            this.pnlCenterInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // base controls
            // 
            this.btnDelete.Visible = false;
            this.btnSave.Visible = false;
            this.btnEdit.Visible = false;
            this.TitlePanel.Caption = "Reception Manager";
            this.TitlePanel.Size = new System.Drawing.Size(969, 27);
            this.btnHelp.Location = new System.Drawing.Point(809, 0);
            this.btnCancel.Location = new System.Drawing.Point(889, 0);
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.tableLayoutPanel1);
            this.BodyPanel.Controls.Add(this.PnlRight);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(969, 636);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.pnlEmptyArea);
            this.ButtonPanel.Controls.Add(this.btnCheckout);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 663);
            this.ButtonPanel.Size = new System.Drawing.Size(969, 114);
            this.ButtonPanel.Controls.SetChildIndex(this.btnNew, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnEdit, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnSave, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDelete, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnHelp, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCheckout, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.pnlEmptyArea, 0);
            // 
            // PnlRight
            // 
            this.PnlRight.Controls.Add(this.PnlEmployee);
            this.PnlRight.Controls.Add(this.pnlSpacer);
            this.PnlRight.Controls.Add(this.btnEmployee);
            this.PnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PnlRight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.PnlRight.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.PnlRight.Location = new System.Drawing.Point(812, 4);
            this.PnlRight.Name = "PnlRight";
            this.PnlRight.Size = new System.Drawing.Size(153, 628);
            this.PnlRight.TabIndex = 0;
            // 
            // PnlEmployee
            // 
            this.PnlEmployee.AutoScroll = true;
            this.PnlEmployee.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.PnlEmployee.BorderWidth = 4;
            this.PnlEmployee.Caption = "";
            this.PnlEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlEmployee.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.PnlEmployee.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.PnlEmployee.GradientAngle = 0;
            this.PnlEmployee.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.PnlEmployee.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.PnlEmployee.Location = new System.Drawing.Point(0, 0);
            this.PnlEmployee.Name = "PnlEmployee";
            this.PnlEmployee.Padding = new System.Windows.Forms.Padding(3);
            this.PnlEmployee.Size = new System.Drawing.Size(153, 531);
            this.PnlEmployee.TabIndex = 3;
            this.PnlEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PnlEmployee.ToolTipText = null;
            this.PnlEmployee.Transparent = false;
            this.PnlEmployee.XtraInfo = null;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.AutoScroll = true;
            this.pnlSpacer.BackColor = System.Drawing.Color.Transparent;
            this.pnlSpacer.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.pnlSpacer.BorderWidth = 0;
            this.pnlSpacer.Caption = "";
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSpacer.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlSpacer.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSpacer.GradientAngle = 0;
            this.pnlSpacer.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.pnlSpacer.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.pnlSpacer.Location = new System.Drawing.Point(0, 531);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Padding = new System.Windows.Forms.Padding(3);
            this.pnlSpacer.Size = new System.Drawing.Size(153, 20);
            this.pnlSpacer.TabIndex = 4;
            this.pnlSpacer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlSpacer.ToolTipText = null;
            this.pnlSpacer.Transparent = false;
            this.pnlSpacer.XtraInfo = null;
            // 
            // btnEmployee
            // 
            this.btnEmployee.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnEmployee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnEmployee.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnEmployee.BorderWidth = 4;
            this.btnEmployee.Caption = "Add Employee";
            this.btnEmployee.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnEmployee.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnEmployee.GradientAngle = 0;
            this.btnEmployee.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.btnEmployee.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.btnEmployee.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnEmployee.ImageHeight = 64;
            this.btnEmployee.ImageOnly = false;
            this.btnEmployee.ImageTopPadding = 0;
            this.btnEmployee.ImageWidth = 64;
            this.btnEmployee.Location = new System.Drawing.Point(0, 551);
            this.btnEmployee.MakeFirstPixelColorTransparent = true;
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.ParentPanel = null;
            this.btnEmployee.Size = new System.Drawing.Size(153, 77);
            this.btnEmployee.SmartClick = false;
            this.btnEmployee.SmartClickInterval = 200;
            this.btnEmployee.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnEmployee.StretchedDrawing = false;
            this.btnEmployee.TabIndex = 2;
            this.btnEmployee.Text = "ccImageButton2";
            this.btnEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnEmployee.ToolTipText = null;
            this.btnEmployee.Transparent = false;
            this.btnEmployee.UseVisualStyleBackColor = true;
            this.btnEmployee.XtraInfo = null;
            this.btnEmployee.Click += new System.EventHandler(this.btnEmployee_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ccGradientPanel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.dgInService, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.PnlMiddle, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dgWaiting, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ccGradientPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(808, 628);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "In Service";
            this.ccGradientPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 270;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.ccGradientPanel2.Location = new System.Drawing.Point(3, 354);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(802, 34);
            this.ccGradientPanel2.TabIndex = 5;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // dgInService
            // 
            this.dgInService.AllowUserToAddRows = false;
            this.dgInService.AllowUserToDeleteRows = false;
            this.dgInService.AllowUserToResizeRows = false;
            this.dgInService.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgInService.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgInService.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgInService.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInService.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcInService,
            this.gvcInservClient,
            this.dgcInServiceEmployee,
            this.dgcPrice,
            this.dgcFinish});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgInService.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgInService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgInService.EmptyRowRequired = false;
            this.dgInService.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.dgInService.HeaderGradientAngle = 90;
            this.dgInService.HeaderGradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.dgInService.HeaderGradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.dgInService.HideDeleteIcon = true;
            this.dgInService.IdProperty = "this";
            this.dgInService.ImageTransparentDrawing = true;
            this.dgInService.Location = new System.Drawing.Point(3, 394);
            this.dgInService.MinimumRows = 0;
            this.dgInService.MultiSelect = false;
            this.dgInService.Name = "dgInService";
            this.dgInService.ReadOnly = true;
            this.dgInService.RowHeight = 32;
            this.dgInService.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgInService.Size = new System.Drawing.Size(802, 231);
            this.dgInService.TabIndex = 3;
            // 
            // dgcInService
            // 
            this.dgcInService.DataPropertyName = "Name";
            this.dgcInService.HeaderText = "Client";
            this.dgcInService.Name = "dgcInService";
            this.dgcInService.ReadOnly = true;
            // 
            // gvcInservClient
            // 
            this.gvcInservClient.DataPropertyName = "DynamicIdentifier";
            this.gvcInservClient.HeaderText = "Identifier";
            this.gvcInservClient.Name = "gvcInservClient";
            this.gvcInservClient.ReadOnly = true;
            // 
            // dgcInServiceEmployee
            // 
            this.dgcInServiceEmployee.DataPropertyName = "Employee";
            this.dgcInServiceEmployee.HeaderText = "Employee";
            this.dgcInServiceEmployee.Name = "dgcInServiceEmployee";
            this.dgcInServiceEmployee.ReadOnly = true;
            // 
            // dgcPrice
            // 
            this.dgcPrice.DataPropertyName = "PriceFormatted";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcPrice.HeaderText = "Price";
            this.dgcPrice.Name = "dgcPrice";
            this.dgcPrice.ReadOnly = true;
            // 
            // dgcFinish
            // 
            this.dgcFinish.DataPropertyName = "ETime";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcFinish.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcFinish.HeaderText = "Finish Time";
            this.dgcFinish.Name = "dgcFinish";
            this.dgcFinish.ReadOnly = true;
            // 
            // PnlMiddle
            // 
            this.PnlMiddle.Controls.Add(this.BtnDown);
            this.PnlMiddle.Controls.Add(this.btnUp);
            this.PnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlMiddle.Location = new System.Drawing.Point(3, 279);
            this.PnlMiddle.Name = "PnlMiddle";
            this.PnlMiddle.Size = new System.Drawing.Size(802, 69);
            this.PnlMiddle.TabIndex = 2;
            // 
            // BtnDown
            // 
            this.BtnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.BtnDown.BorderColor = System.Drawing.Color.DarkBlue;
            this.BtnDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BtnDown.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.BtnDown.BorderWidth = 4;
            this.BtnDown.Caption = "";
            this.BtnDown.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.BtnDown.GradientAngle = 0;
            this.BtnDown.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.BtnDown.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.BtnDown.Image = ((System.Drawing.Image)(resources.GetObject("BtnDown.Image")));
            this.BtnDown.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BtnDown.ImageHeight = 64;
            this.BtnDown.ImageOnly = true;
            this.BtnDown.ImageTopPadding = 0;
            this.BtnDown.ImageWidth = 64;
            this.BtnDown.Location = new System.Drawing.Point(400, 4);
            this.BtnDown.MakeFirstPixelColorTransparent = true;
            this.BtnDown.Name = "BtnDown";
            this.BtnDown.ParentPanel = null;
            this.BtnDown.Size = new System.Drawing.Size(61, 60);
            this.BtnDown.SmartClick = false;
            this.BtnDown.SmartClickInterval = 200;
            this.BtnDown.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.BtnDown.StretchedDrawing = false;
            this.BtnDown.TabIndex = 1;
            this.BtnDown.Text = "ccImageButton2";
            this.BtnDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BtnDown.ToolTipText = null;
            this.BtnDown.Transparent = false;
            this.BtnDown.UseVisualStyleBackColor = true;
            this.BtnDown.XtraInfo = null;
            this.BtnDown.Click += new System.EventHandler(this.BtnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnUp.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnUp.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnUp.BorderWidth = 4;
            this.btnUp.Caption = "";
            this.btnUp.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnUp.GradientAngle = 0;
            this.btnUp.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.btnUp.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnUp.ImageHeight = 64;
            this.btnUp.ImageOnly = true;
            this.btnUp.ImageTopPadding = 0;
            this.btnUp.ImageWidth = 64;
            this.btnUp.Location = new System.Drawing.Point(336, 4);
            this.btnUp.MakeFirstPixelColorTransparent = true;
            this.btnUp.Name = "btnUp";
            this.btnUp.ParentPanel = null;
            this.btnUp.Size = new System.Drawing.Size(61, 60);
            this.btnUp.SmartClick = false;
            this.btnUp.SmartClickInterval = 200;
            this.btnUp.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnUp.StretchedDrawing = false;
            this.btnUp.TabIndex = 0;
            this.btnUp.Text = "ccImageButton1";
            this.btnUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnUp.ToolTipText = null;
            this.btnUp.Transparent = false;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.XtraInfo = null;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // dgWaiting
            // 
            this.dgWaiting.AllowUserToAddRows = false;
            this.dgWaiting.AllowUserToDeleteRows = false;
            this.dgWaiting.AllowUserToResizeRows = false;
            this.dgWaiting.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgWaiting.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgWaiting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgWaiting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWaiting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWaiting,
            this.gvcClient,
            this.dgcEmployee,
            this.dgcService,
            this.dgcStart,
            this.dgcWait});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgWaiting.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgWaiting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWaiting.EmptyRowRequired = false;
            this.dgWaiting.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.dgWaiting.HeaderGradientAngle = 90;
            this.dgWaiting.HeaderGradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
            this.dgWaiting.HeaderGradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.dgWaiting.HideDeleteIcon = true;
            this.dgWaiting.IdProperty = "this";
            this.dgWaiting.ImageTransparentDrawing = true;
            this.dgWaiting.Location = new System.Drawing.Point(3, 43);
            this.dgWaiting.MinimumRows = 0;
            this.dgWaiting.MultiSelect = false;
            this.dgWaiting.Name = "dgWaiting";
            this.dgWaiting.ReadOnly = true;
            this.dgWaiting.RowHeight = 32;
            this.dgWaiting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWaiting.Size = new System.Drawing.Size(802, 230);
            this.dgWaiting.TabIndex = 0;
            this.dgWaiting.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWaiting_CellClick);
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Waiting";
            this.ccGradientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 270;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.ccGradientPanel1.Location = new System.Drawing.Point(3, 3);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(802, 34);
            this.ccGradientPanel1.TabIndex = 4;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // btnCheckout
            // 
            this.btnCheckout.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCheckout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCheckout.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnCheckout.BorderWidth = 2;
            this.btnCheckout.Caption = "Check Out";
            this.btnCheckout.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCheckout.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCheckout.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckout.ForeColor = System.Drawing.Color.Black;
            this.btnCheckout.GradientAngle = 45;
            this.btnCheckout.GradientColor1 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.btnCheckout.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnCheckout.Image = Garrorio.Studio.Windows.Properties.Resources.DoneImage;
            this.btnCheckout.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCheckout.ImageHeight = 64;
            this.btnCheckout.ImageOnly = false;
            this.btnCheckout.ImageTopPadding = 0;
            this.btnCheckout.ImageWidth = 64;
            this.btnCheckout.Location = new System.Drawing.Point(320, 0);
            this.btnCheckout.MakeFirstPixelColorTransparent = true;
            this.btnCheckout.Name = "btnCheckout";
            this.btnCheckout.ParentPanel = null;
            this.btnCheckout.Size = new System.Drawing.Size(87, 114);
            this.btnCheckout.SmartClick = false;
            this.btnCheckout.SmartClickInterval = 200;
            this.btnCheckout.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCheckout.StretchedDrawing = false;
            this.btnCheckout.TabIndex = 8;
            this.btnCheckout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCheckout.ToolTipText = null;
            this.btnCheckout.Transparent = false;
            this.btnCheckout.XtraInfo = null;
            this.btnCheckout.Click += new System.EventHandler(this.btnCheckout_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlEmptyArea
            // 
            this.pnlEmptyArea.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.pnlEmptyArea.BorderWidth = 4;
            this.pnlEmptyArea.Caption = "";
            this.pnlEmptyArea.Controls.Add(this.pnlCenterInfo);
            this.pnlEmptyArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmptyArea.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlEmptyArea.GradientAngle = 0;
            this.pnlEmptyArea.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.pnlEmptyArea.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.pnlEmptyArea.Location = new System.Drawing.Point(407, 0);
            this.pnlEmptyArea.Name = "pnlEmptyArea";
            this.pnlEmptyArea.Size = new System.Drawing.Size(402, 114);
            this.pnlEmptyArea.TabIndex = 13;
            this.pnlEmptyArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlEmptyArea.ToolTipText = null;
            this.pnlEmptyArea.Transparent = false;
            this.pnlEmptyArea.XtraInfo = null;
            this.pnlEmptyArea.Resize += new System.EventHandler(this.pnlEmptyArea_Resize);
            // 
            // pnlCenterInfo
            // 
            this.pnlCenterInfo.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.pnlCenterInfo.BorderWidth = 4;
            this.pnlCenterInfo.Caption = "";
            this.pnlCenterInfo.Controls.Add(this.ccMessageLabel4);
            this.pnlCenterInfo.Controls.Add(this.lblTotalCheckout);
            this.pnlCenterInfo.Controls.Add(this.lblTotalReturning);
            this.pnlCenterInfo.Controls.Add(this.ccMessageLabel3);
            this.pnlCenterInfo.Controls.Add(this.lblTotalInservice);
            this.pnlCenterInfo.Controls.Add(this.ccMessageLabel1);
            this.pnlCenterInfo.Controls.Add(this.ccLabel2);
            this.pnlCenterInfo.Controls.Add(this.lblTotalWaiting);
            this.pnlCenterInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlCenterInfo.GradientAngle = 0;
            this.pnlCenterInfo.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.pnlCenterInfo.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.pnlCenterInfo.Location = new System.Drawing.Point(82, 8);
            this.pnlCenterInfo.Name = "pnlCenterInfo";
            this.pnlCenterInfo.Size = new System.Drawing.Size(250, 98);
            this.pnlCenterInfo.TabIndex = 0;
            this.pnlCenterInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlCenterInfo.ToolTipText = null;
            this.pnlCenterInfo.Transparent = false;
            this.pnlCenterInfo.XtraInfo = null;
            // 
            // ccMessageLabel4
            // 
            this.ccMessageLabel4.AutoSize = true;
            this.ccMessageLabel4.BackColor = System.Drawing.Color.Transparent;
            this.ccMessageLabel4.Caption = "Total Checked Out";
            this.ccMessageLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccMessageLabel4.ForeColor = System.Drawing.Color.Black;
            this.ccMessageLabel4.Location = new System.Drawing.Point(9, 70);
            this.ccMessageLabel4.Name = "ccMessageLabel4";
            this.ccMessageLabel4.Size = new System.Drawing.Size(158, 20);
            this.ccMessageLabel4.TabIndex = 35;
            this.ccMessageLabel4.Text = "Total Checked Out";
            this.ccMessageLabel4.ToolTipText = null;
            // 
            // lblTotalCheckout
            // 
            this.lblTotalCheckout.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCheckout.Caption = "0.00";
            this.lblTotalCheckout.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCheckout.ForeColor = System.Drawing.Color.Black;
            this.lblTotalCheckout.Location = new System.Drawing.Point(144, 70);
            this.lblTotalCheckout.Name = "lblTotalCheckout";
            this.lblTotalCheckout.Size = new System.Drawing.Size(93, 19);
            this.lblTotalCheckout.TabIndex = 36;
            this.lblTotalCheckout.Text = "0.00";
            this.lblTotalCheckout.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalCheckout.ToolTipText = null;
            // 
            // lblTotalReturning
            // 
            this.lblTotalReturning.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalReturning.Caption = "0.00";
            this.lblTotalReturning.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalReturning.ForeColor = System.Drawing.Color.Black;
            this.lblTotalReturning.Location = new System.Drawing.Point(144, 51);
            this.lblTotalReturning.Name = "lblTotalReturning";
            this.lblTotalReturning.Size = new System.Drawing.Size(93, 19);
            this.lblTotalReturning.TabIndex = 34;
            this.lblTotalReturning.Text = "0.00";
            this.lblTotalReturning.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalReturning.ToolTipText = null;
            // 
            // ccMessageLabel3
            // 
            this.ccMessageLabel3.AutoSize = true;
            this.ccMessageLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ccMessageLabel3.Caption = "Total Returning";
            this.ccMessageLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccMessageLabel3.ForeColor = System.Drawing.Color.Black;
            this.ccMessageLabel3.Location = new System.Drawing.Point(9, 51);
            this.ccMessageLabel3.Name = "ccMessageLabel3";
            this.ccMessageLabel3.Size = new System.Drawing.Size(133, 20);
            this.ccMessageLabel3.TabIndex = 33;
            this.ccMessageLabel3.Text = "Total Returning";
            this.ccMessageLabel3.ToolTipText = null;
            // 
            // lblTotalInservice
            // 
            this.lblTotalInservice.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalInservice.Caption = "0.00";
            this.lblTotalInservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalInservice.ForeColor = System.Drawing.Color.Black;
            this.lblTotalInservice.Location = new System.Drawing.Point(144, 30);
            this.lblTotalInservice.Name = "lblTotalInservice";
            this.lblTotalInservice.Size = new System.Drawing.Size(93, 19);
            this.lblTotalInservice.TabIndex = 32;
            this.lblTotalInservice.Text = "0.00";
            this.lblTotalInservice.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalInservice.ToolTipText = null;
            // 
            // ccMessageLabel1
            // 
            this.ccMessageLabel1.AutoSize = true;
            this.ccMessageLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ccMessageLabel1.Caption = "Total In Service";
            this.ccMessageLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccMessageLabel1.ForeColor = System.Drawing.Color.Black;
            this.ccMessageLabel1.Location = new System.Drawing.Point(9, 30);
            this.ccMessageLabel1.Name = "ccMessageLabel1";
            this.ccMessageLabel1.Size = new System.Drawing.Size(134, 20);
            this.ccMessageLabel1.TabIndex = 31;
            this.ccMessageLabel1.Text = "Total In Service";
            this.ccMessageLabel1.ToolTipText = null;
            // 
            // ccLabel2
            // 
            this.ccLabel2.AutoSize = true;
            this.ccLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ccLabel2.Caption = "Total Waiting";
            this.ccLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccLabel2.ForeColor = System.Drawing.Color.Black;
            this.ccLabel2.Location = new System.Drawing.Point(9, 11);
            this.ccLabel2.Name = "ccLabel2";
            this.ccLabel2.Size = new System.Drawing.Size(114, 20);
            this.ccLabel2.TabIndex = 30;
            this.ccLabel2.Text = "Total Waiting";
            this.ccLabel2.ToolTipText = null;
            // 
            // lblTotalWaiting
            // 
            this.lblTotalWaiting.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalWaiting.Caption = "0.00";
            this.lblTotalWaiting.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalWaiting.ForeColor = System.Drawing.Color.Black;
            this.lblTotalWaiting.Location = new System.Drawing.Point(144, 10);
            this.lblTotalWaiting.Name = "lblTotalWaiting";
            this.lblTotalWaiting.Size = new System.Drawing.Size(93, 19);
            this.lblTotalWaiting.TabIndex = 29;
            this.lblTotalWaiting.Text = "0.00";
            this.lblTotalWaiting.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalWaiting.ToolTipText = null;
            // 
            // dgcWaiting
            // 
            this.dgcWaiting.DataPropertyName = "Name";
            this.dgcWaiting.HeaderText = "Client";
            this.dgcWaiting.Name = "dgcWaiting";
            this.dgcWaiting.ReadOnly = true;
            // 
            // gvcClient
            // 
            this.gvcClient.DataPropertyName = "DynamicIdentifier";
            this.gvcClient.FillWeight = 90F;
            this.gvcClient.HeaderText = "Identifier";
            this.gvcClient.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.gvcClient.Name = "gvcClient";
            this.gvcClient.ReadOnly = true;
            // 
            // dgcEmployee
            // 
            this.dgcEmployee.DataPropertyName = "Employee";
            this.dgcEmployee.HeaderText = "Employee";
            this.dgcEmployee.Name = "dgcEmployee";
            this.dgcEmployee.ReadOnly = true;
            // 
            // dgcService
            // 
            this.dgcService.DataPropertyName = "Services";
            this.dgcService.HeaderText = "Service";
            this.dgcService.Name = "dgcService";
            this.dgcService.ReadOnly = true;
            // 
            // dgcStart
            // 
            this.dgcStart.DataPropertyName = "STime";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcStart.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcStart.HeaderText = "Start Time";
            this.dgcStart.Name = "dgcStart";
            this.dgcStart.ReadOnly = true;
            // 
            // dgcWait
            // 
            this.dgcWait.DataPropertyName = "WaitingTime";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcWait.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcWait.FillWeight = 110F;
            this.dgcWait.HeaderText = "Waiting Time";
            this.dgcWait.Name = "dgcWait";
            this.dgcWait.ReadOnly = true;
            // 
            // frmWalkinManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 777);
            this.Name = "frmWalkinManager";
            this.Text = "     ";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PnlRight.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgInService)).EndInit();
            this.PnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWaiting)).EndInit();
            this.pnlEmptyArea.ResumeLayout(false);
            this.pnlCenterInfo.ResumeLayout(false);
            this.pnlCenterInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        protected override void FormInit()
        {
            base.FormInit();

            // AddListener is called on the AttendanceBL type, not on the attendancebl field; the
            // matching RemoveListener is in BeforeClose.
            AttendanceBL.AddListener(this);
        }

        public override void BeforeClose()
        {
            // Unregistering before the base close means OnNotify is not called again for this form
            // once it is closing.
            AttendanceBL.RemoveListener(this);

            base.BeforeClose(); 
        }

        protected override void RefreshData()
        {
            // Employees are rebuilt before the lists; each call rebuilds its part from scratch.
            RefreshEmployees();
            RefreshList();
        }

        /// <summary>
        /// Both lists are cleared and refilled from the database on every call, so they never carry
        /// stale or duplicate entries. Every action in this form saves its change before calling
        /// here.
        /// </summary>
        private void RefreshList()
        {
            WaitingList.Clear();
            InserviceList.Clear();

            AndFilter filter = new AndFilter();
            // Only today's visits that are not finished are loaded; MatchType.DateOnly is passed with
            // the date filter here and in RefreshInfo so both use the same date matching.
            filter.Add(new EqualsFilter("Date", BLUtils.GetCurrentDateTime().Date, MatchType.DateOnly));
            filter.Add(new NotEqualsFilter("Status", (int)WalkinStatus.CheckedOut));

            VisitDA visitDA = new VisitDA(GlobalUtils.GetSession());
            foreach (Visit visitEntry in visitDA.FindAll(filter))
            {
                // Waiting time is computed only for Waiting and Returned visits, the ones shown in
                // the waiting grid's Waiting Time column, so each timer tick refreshes that value.
                if (visitEntry.Status == (int)WalkinStatus.Waiting ||
                    visitEntry.Status == (int)WalkinStatus.Returned)
                    walkinbl.CalculateWaitingTime(visitEntry);

                IWalkinEntity walkin;

                //set parameter
                if (visitEntry.Type == (int)WalkinType.Appointment)
                    walkin = new AppointmentWalkin(visitEntry);
                else if (visitEntry.Type == (int)WalkinType.Walkin)
                    walkin = new DirectWalkin(visitEntry);
                else
                    walkin = new ClientWalkin(visitEntry);

                //add to list
                if (visitEntry.Status == (int)WalkinStatus.Waiting
                    || visitEntry.Status == (int)WalkinStatus.Returned)
                    WaitingList.Add(walkin);
                else
                    InserviceList.Add(walkin);
            }

            //sort
            WaitingList.Sort(SortOrder.StartTime, SortDirection.Descending);
            // Both lists are sorted newest start time first, before binding.
            InserviceList.Sort(SortOrder.StartTime, SortDirection.Descending);

            //refresh the grid
            dgWaiting.RefreshRows(WaitingList);
            // Binding after sorting is what makes grid row n equal list item n for the button
            // handlers.
            dgInService.RefreshRows(InserviceList);

            // RefreshInfo reads the list counts, so it must run after both lists are filled.
            RefreshInfo();
        }

        /// <summary>
        /// Moves a visit into service only when an employee is assigned; an EmployeeId of 0 makes
        /// the call do nothing. Start time becomes now, and the end time is derived from the stored
        /// services. If the employee is busy in that window, the user must confirm. Declining skips
        /// the save, but Status and StartTime stay set on the in-memory visit until the next
        /// RefreshList replaces it.
        /// </summary>
        private void PutToInservice(IWalkinEntity item)
        {
            Visit visit = item.GetVisit();

            if (visit.EmployeeId != 0)
            {
                visit.Status = (int)WalkinStatus.Inservice;
                visit.StartTime = BLUtils.GetCurrentDateTime();

                int waitTime = 0;
                Employee employee;
                bool isAvailable=true;

                employee = (new EmployeeDA(GlobalUtils.GetSession())).GetById(visit.EmployeeId);

				// This must follow the StartTime assignment because it adds the service durations
				// to it. Example: a 10:00 start with services of 30 and 15 minutes gives an end of
				// 10:45.
				CalculateEndTime(ref visit);

				// Besides the yes/no result, this call fills waitTime by ref, and that value is
				// saved to the visit's WaitTime.
				if (!employeebl.IsAvailableforService(employee, visit.StartTime, visit.EndTime, ref waitTime))
				{
					if (!GlobalUtils.Confirm("Employee is not available! Are you sure to assign this clent to " + employee.Alias))
						isAvailable=false;
				}

				if (isAvailable)
				{                       
                    //assert wait time
					visit.WaitTime = waitTime;

					//save to visit
					(new VisitDA(GlobalUtils.GetSession())).Update(visit);

					//refresh list
					RefreshList();
				}
            }
        }

        /// <summary>
        /// Sends an in-service visit back to waiting. Start time is reset to now, so the waiting
        /// time counts from this move. The assigned employee is left as it is.
        /// </summary>
        private void PutToWaiting(IWalkinEntity item)
        {
            Visit visit = item.GetVisit();

            visit.Status = (int)WalkinStatus.Waiting;
            visit.StartTime = BLUtils.GetCurrentDateTime();

            //save to visit
            (new VisitDA(GlobalUtils.GetSession())).Update(visit);

            //refresh list
            RefreshList();
        }

        /// <summary>
        /// Opens the employee list in select mode. When the user confirms, it offers to sign in the
        /// chosen employee before handing the employee back through e. Cancelling returns false
        /// with e set to null.
        /// </summary>
        private bool SelectEmployee(out Employee e)
        {
            frmEmployeeList form = new frmEmployeeList();
            object outParam=null;

            if (form.Execute(FormMode.Select, null,out outParam))
            {
                // The result of the sign-in check is not used here; only its prompt and its
                // sign-in side effect matter.
                IsEmployeeLoggedIn((outParam as Employee).Id);                
                e = outParam as Employee;
                return true;
            }
            else
            {
                e = null;
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the employee was not signed in and the user agreed to sign them
        /// in; that path also rebuilds the employee panel. Returns false when the employee is
        /// already signed in or the user declines.
        /// </summary>
        private bool IsEmployeeLoggedIn(int employeeId)
        {
            bool b = true;

            Employee emp = (new EmployeeDA(GlobalUtils.GetSession())).GetById(employeeId);

            if (!attendancebl.IsSignedIn(emp))
            {
                if (GlobalUtils.Confirm("Employee not logged on, Logon Employee?"))
                {
                    attendancebl.Login(emp);
                    RefreshEmployees();
                }
                else
                    b = false;
            }
            else
                b = false;

            return b;
        }

        /// <summary>
        /// Chains three dialogs: new walk-in details, service selection for today, then
        /// confirmation. Cancelling at any step saves nothing. The confirmation dialog's output
        /// model replaces the earlier one before it is saved.
        /// </summary>
        protected override void New()
        {
            frmNewWalkin frm = new frmNewWalkin();
            object param = null;

            if (frm.Execute(FormMode.New, null, out param))
            {
                WalkinParameterModel model = (WalkinParameterModel)param;

                //resource, service & price                
                frmServiceSelectionEx s = new frmServiceSelectionEx();
                ServiceSelectionArgs arg = new ServiceSelectionArgs();
                model = (WalkinParameterModel)param;

                arg.Date = BLUtils.GetCurrentDateTime().Date;

                object serviceParam = arg;
                object outService=null;

                if (s.Execute(FormMode.New, serviceParam, out outService))
                {
                    model.SelectedServices = outService as IList;

                    object outConfirm=null;
                    frmWalkinConfirm confirm = new frmWalkinConfirm();

                    if (confirm.Execute(FormMode.New, model, out outConfirm))
                    {
                        model = (WalkinParameterModel)outConfirm;

                        if (SaveVisit(model))
                            RefreshList();
                    }
                }
            }
        }

        /// <summary>
        /// Builds and inserts the Visit, then one VisitService per selected service. Client visits
        /// store ClientId. Walkin visits store either image bytes (FreeHand) or identifier text.
        /// Appointment visits store neither. Returns true whenever it runs to the end.
        /// </summary>
        private bool SaveVisit(WalkinParameterModel w)
        {
            Visit v = new Visit();
            v.StartTime = w.StartTime;
            v.EndTime = w.EndTime;
            v.WaitTime = w.WaitingTime;
            v.Status = (int)w.Status;
            v.Type = (int)w.Type;
            v.Date = BLUtils.GetCurrentDateTime().Date;
            

			// The employee is optional here; with none, EmployeeId is left at its default and the
			// visit cannot be moved into service until one is chosen.
			if (w.Employee != null)
			{
				v.EmployeeId = w.Employee.Id;
			}

            switch (w.Type)
            {
                case WalkinType.Client:
                    v.ClientId = w.Client.Id;
                    break;

                case WalkinType.Walkin:
                    v.IdentifierType = (int)w.IdentifierType;

                    if (w.IdentifierType == IdentifierType.FreeHand)
                    {
                        v.IdentifierImage = GeneralUtils.GetBytesFromImage(w.Image);
                    }
                    else
                    {
                        v.IdentifierText = w.IdentifierText;
                    }
                    break;
            }

            // v.Id is read for every VisitService below, so this insert must come first.
            new VisitDA(GlobalUtils.GetSession()).Insert(v);

            VisitService vs;

            foreach (SelectedService service in w.SelectedServices)
            {
                vs = new VisitService();

                vs.VisitId = v.Id;                
                vs.ServiceId = service.Service.Id;
                vs.Duration = service.Service.Time;

                if (service.Resource != null)
                {
                    ResourceAllocation ra = new ResourceAllocation();
                    ra.ResourceId = service.Resource.Id;
                    ra.Date = v.Date;
                    ra.StartTime = v.StartTime;
                    // Each resource is booked from the visit start for the service's Time in
                    // minutes. Example: a 14:00 start and a 45-minute service give 14:00 to 15:45?
                    // No — 14:00 to 14:45.
                    ra.EndTime = v.StartTime.AddMinutes(service.Service.Time);

                    new ResourceAllocationDA(GlobalUtils.GetSession()).Insert(ra);

                    // The allocation is inserted before its VisitService so that its Id can be
                    // linked here.
                    vs.ResourceAllocationId = ra.Id;
                }

                new VisitServiceDA(GlobalUtils.GetSession()).Insert(vs);
            }

            return true;
        }

        private void BtnDown_Click(object sender, EventArgs e)
        {
            //transfer to inservice list
            if (dgWaiting.SelectedCells.Count > 0)
            {
                int rowIndex = dgWaiting.SelectedCells[0].RowIndex;

                Employee emp=null;

                // Row index from the grid is used directly as an index into WaitingList; this
                // holds because RefreshRows is fed the same list in the same sorted order, so
                // any re-sort or filter of the grid alone would break the mapping. The item is
                // read before the selection dialog opens, as a timer tick during the dialog
                // rebuilds the lists.
                IWalkinEntity w = WaitingList[rowIndex];
                // Only after an employee is confirmed is the entity changed and saved. Cancelling
                // the dialog leaves the visit waiting.
                if (SelectEmployee(out emp))
                {
                    w.AssgnEmployee(emp);
                    PutToInservice(w);
                }
            }
        }

        /// <summary>
        /// Uses the same row-to-list index mapping as BtnDown_Click and moves the visit back
        /// without confirmation.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            //transfer back to waiting list
            if (dgInService.SelectedCells.Count > 0)
            {
                int rowIndex = dgInService.SelectedCells[0].RowIndex;
                PutToWaiting(InserviceList[rowIndex]);                
            }
        }
     
		/// <summary>
		/// Runs in this order: sales header and details, visit status, appointment status, list
		/// refresh, then the point-of-sale form opens on the header. Walkin visits are billed to
		/// the shared walk-in client; other types use the visit's ClientId. Without a valid
		/// selected row, it only warns and returns false.
		/// </summary>
		private bool ProcessCheckOut()
		{

			if (!dgInService.IsSelectedRowValid())
			{
				GlobalUtils.Warn("Please select a valid entry for Check Out!");
				return false;
			}

			IWalkinEntity entity = (IWalkinEntity)dgInService.GetSelectedRowItem();
			Visit visit = entity.GetVisit();
			
			//-- save sales
			SalesBL salesbl = new SalesBL();
			Employee employee = (new EmployeeDA(GlobalUtils.GetSession())).GetById(visit.EmployeeId);

			Client client;

			if (visit.Type == (int)WalkinType.Walkin)
				client = (new ClientBL()).GetWalkinClient();
			else
				client = (new ClientBL()).GetClient(visit.ClientId);


			SalesHeader sh = salesbl.CheckAndCreateSalesHeaderEntry(client, visit, SalesHeaderTransactionType.Walkin);
			// One sales detail per stored visit service, with quantity 1 and credited to the
			// visit's employee.
			foreach (VisitService vs in entity.GetVisitServices())
				salesbl.CreateSalesDetailEntry(sh, employee, (new ServiceDA(GlobalUtils.GetSession())).GetById(vs.ServiceId), 1, null);

			//-- save visit
			visit.EndTime = BLUtils.GetCurrentDateTime();
			// After this status is saved, the next RefreshList filter drops the visit from both
			// grids; it is then counted only in Total Checked Out.
			visit.Status = (int)WalkinStatus.CheckedOut;

            //-- update appointment status if inservice is appointment walkin
            if (visit.Type == (int)WalkinType.Appointment)
            {
                //if visit appointment id is not null
                if (visit.AppointmentId != null && visit.AppointmentId!=0)
                {
                    //-- update appointment status
                    AppointmentDA appointmentDA = new AppointmentDA(GlobalUtils.GetSession());

                    // The appointment is marked Arrived. The cache for its date is invalidated so
                    // that the refreshed appointment views read the new status.
                    Appointment app = appointmentDA.GetById(visit.AppointmentId);

                    if(app!=null)
                    {
                        app.StatusId=(int)ScheduleItemStatusEnumeration.Arrived;
                        appointmentDA.Update(app);

                        AppointmentCache.InvalidateCache(app.Date);

                        GlobalUtils.RefreshAppointments();
                    }
                }
            }

            //-- update visit inservice
			(new VisitDA(GlobalUtils.GetSession())).Update(visit);
		    
            //-- refresh walkin list
            RefreshList();


            //direct to pos screen
            frmPointOfSale pos = GlobalUtils.CreateForm<frmPointOfSale>();
            // This flag is set before ExecuteModal so the point-of-sale form opens in check-out
            // mode on the sales header. Its result is not read, and the method returns true once
            // the form closes.
            pos.CheckOutProcessing = true;

            pos.WindowState = FormWindowState.Maximized;

            object result=null;

            pos.ExecuteModal(FormMode.Edit, sh, ref result);

		    return true;
		}

        private void btnCheckout_Click(object sender, EventArgs e)
        {
            ProcessCheckOut();
        }

        /// <summary>
        /// Sums the Duration of every stored VisitService row for the visit, in minutes, and adds
        /// it to StartTime. With no rows, EndTime equals StartTime.
        /// </summary>
        private void CalculateEndTime(ref Visit v)
        {
            int duration = 0;

            VisitService service = new VisitService();
            service.VisitId = v.Id;

            foreach (VisitService s in (new VisitServiceDA(GlobalUtils.GetSession())).FindAll(new EqualsFilter("VisitId", service.VisitId)))
            {
                duration += s.Duration;
            }

            v.EndTime = v.StartTime.AddMinutes(duration);
        }

        /// <summary>
        /// Fires every 60 seconds, so waiting times, grids and totals stay current without user
        /// action.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            RefreshList();
        }

        /// <summary>
        /// Waiting and in-service totals come from the in-memory lists. Returning and checked-out
        /// totals are separate database counts of Id for today. The Visit object only carries the
        /// date and status into the filters.
        /// </summary>
        private void RefreshInfo()
        {
            int totalCount = 0;

            lblTotalWaiting.Text = WaitingList.Count.ToString();
            lblTotalInservice.Text = InserviceList.Count.ToString();

            //get returning count
            Visit v = new Visit();
            v.Date = BLUtils.GetCurrentDateTime().Date;
            v.Status = (int)WalkinStatus.Returned;

            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("Date", v.Date, MatchType.DateOnly));
            filter.Add(new EqualsFilter("Status", v.Status));

            // GetFunctionOf returns an object, hence the Convert.ToInt32.
            totalCount = Convert.ToInt32((new VisitDA(GlobalUtils.GetSession())).GetFunctionOf("Count", "Id", filter));

            lblTotalReturning.Text = totalCount.ToString();

            //get checkout count
            v.Status = (int)WalkinStatus.CheckedOut;

            filter = new AndFilter();
            filter.Add(new EqualsFilter("Date", v.Date, MatchType.DateOnly));
            filter.Add(new EqualsFilter("Status", v.Status));

            totalCount = Convert.ToInt32((new VisitDA(GlobalUtils.GetSession())).GetFunctionOf("Count", "Id", filter));

            lblTotalCheckout.Text = totalCount.ToString();
        }

        /// <summary>
        /// The clicked column chooses the editor: 1 edits the identifier, 2 the employee, 3 the
        /// services. Header clicks (RowIndex -1) and row-header clicks (ColumnIndex -1) are
        /// ignored. The visit is taken from the grid's selected row item, not from e.RowIndex.
        /// </summary>
        private void dgWaiting_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex >=0 && e.ColumnIndex>-1)
            {
                IWalkinEntity selected = (IWalkinEntity)dgWaiting.GetSelectedRowItem();
                Visit visit = selected.GetVisit();

                //show first 
                frmNewWalkin form = new frmNewWalkin();

                switch (e.ColumnIndex)
                {
                    case 1:
                        object outParam1 = null;

                        WalkinParameterModel walkinPM = new WalkinParameterModel();
                        bool launch = false;

                        // Types are compared by name. An AppointmentWalkin matches neither branch,
                        // so launch stays false and clicking its identifier does nothing.
                        if (selected.GetType().Name == typeof(DirectWalkin).Name)
                        {
                            walkinPM.Type = WalkinType.Walkin;

                            if (visit.IdentifierType == (int)IdentifierType.FreeHand)
                            {
                                walkinPM.IdentifierType = IdentifierType.FreeHand;
                                walkinPM.Image = GeneralUtils.GetImageFromBytes(visit.IdentifierImage);
                            }
                            else
                            {
                                walkinPM.IdentifierType = IdentifierType.Keyboard;
                                walkinPM.IdentifierText = visit.IdentifierText;
                            }

                            launch = true;
                        }
                        else if (selected.GetType().Name == typeof(ClientWalkin).Name)
                        {
                            Client client = (new ClientDA(GlobalUtils.GetSession())).GetById(visit.ClientId);

                            walkinPM.Client = client;
                            walkinPM.Type = WalkinType.Client;
                            // For a client visit, the editor is seeded with the client's full name
                            // as keyboard text.
                            walkinPM.IdentifierText = client.FirstName + " " + client.LastName;
                            walkinPM.IdentifierType = IdentifierType.Keyboard;

                            launch = true;
                        }

                        if (launch)
                        {
                            if (form.Execute(FormMode.Edit, walkinPM, out outParam1))
                            {
                                walkinPM = (WalkinParameterModel)outParam1;

                                //save client identifier
                                if (walkinPM.Type == WalkinType.Walkin)
                                {
                                    if (walkinPM.IdentifierType == IdentifierType.FreeHand)
                                    {
                                        visit.IdentifierImage = GeneralUtils.GetBytesFromImage(walkinPM.Image);
                                    }
                                    else
                                    {
                                        visit.IdentifierText = walkinPM.IdentifierText;
                                    }
                                }
                                else if (walkinPM.Type == WalkinType.Client)
                                {
                                    visit.ClientId = walkinPM.Client.Id;
                                }

                                // Type and IdentifierType are written for both kinds, so a walk-in
                                // can be turned into a client visit or back through this editor.
                                visit.IdentifierType = (int)walkinPM.IdentifierType;
                                visit.Type = (int)walkinPM.Type;

                                //save visit
                                new VisitDA(GlobalUtils.GetSession()).Update(visit);

                                //refresh gui
                                RefreshList();
                            }
                        }
                        
                        break;
                    // Sets the employee directly from the selection, with no sign-in prompt or
                    // availability check, unlike moving a visit into service.
                    case 2:
                        object params2 = null;
                        object outParam2 = null;

                        frmEmployeeList formEmployee = new frmEmployeeList();

                        if (formEmployee.Execute(FormMode.Select, params2, out outParam2))
                        {
                            //save employee selection                            
                            visit.EmployeeId = (outParam2 as Employee).Id;

                            //save visit
                            new VisitDA(GlobalUtils.GetSession()).Update(visit);

                            //refresh gui
                            RefreshList();
                        }
                        break;

                    // Rebuilds the current selection from the stored visit services and resolves
                    // each resource through its allocation record. It then reopens service
                    // selection for today with the visit's employee.
                    case 3:
                        IList list = new ArrayList();

                        Employee employee = null;

                        if (visit.EmployeeId != 0)
                        {
                            employee = (new EmployeeDA(GlobalUtils.GetSession())).GetById(visit.EmployeeId);
                        }

                        SelectedService ss;
                        int resourceId;

                        foreach (VisitService vs in selected.GetVisitServices())
                        {
                            ss = new SelectedService();
                            ss.Employee = employee;
                            ss.Service = (new ServiceDA(GlobalUtils.GetSession())).GetById(vs.ServiceId);

                            if (vs.ResourceAllocationId != null)
                            {
                                resourceId=(new ResourceAllocationDA(GlobalUtils.GetSession())).GetById(vs.ResourceAllocationId).ResourceId;
                                ss.Resource = (new ResourceDA(GlobalUtils.GetSession())).GetById(resourceId);
                            }

                            list.Add(ss);
                        }

                        ServiceSelectionArgs args = new ServiceSelectionArgs();
                        
                            args.Date = BLUtils.GetCurrentDateTime().Date;
                            args.Employee = employee;
                            args.SelectedServices = list;

                        frmServiceSelectionEx frmSS = new frmServiceSelectionEx();
                        object param = null;

                        if (frmSS.Execute(FormMode.Edit, args, out param))
                        {
                            //delete existing visit service
                            walkinbl.DeleteVisitServices(visit);

                            //insert new visit services
                            ResourceAllocation ra;

                            foreach (SelectedService s in (IList)param)
                            {
                                ss = new SelectedService();
                                ss.Employee = employee;
                                ss.Service = (new ServiceDA(GlobalUtils.GetSession())).GetById(s.Service.Id);
                                   
                                VisitService vs = new VisitService();
                                vs.ServiceId = ss.Service.Id;
                                vs.VisitId = visit.Id;
                                vs.Duration = ss.Service.Time;

                                if (s.Resource != null)
                                {
                                    ra=new ResourceAllocation();
                                    ra.ResourceId = s.Resource.Id;
                                    ra.Date = BLUtils.GetCurrentDateTime().Date;
                                    // Allocations made here start at the current time, not at the
                                    // visit's start time as in SaveVisit.
                                    ra.StartTime = BLUtils.GetCurrentDateTime();
                                    ra.EndTime =BLUtils.GetCurrentDateTime().AddMinutes(s.Service.Time);


                                    //insert resource allocation
                                    new ResourceAllocationDA(GlobalUtils.GetSession()).Insert(ra);

                                    vs.ResourceAllocationId = ra.Id;
                                }

                                new VisitServiceDA(GlobalUtils.GetSession()).Insert(vs);
                            }

                            RefreshList();
                        }

                        break;                
                }
             }
            }

        private void pnlEmptyArea_Resize(object sender, EventArgs e)
        {
            // Keeps the totals panel centred whenever the button-bar area changes size.
            GeneralUtils.CenterControl(pnlCenterInfo);
        }
        /// <summary>
        /// Called back by attendance changes; only the employee panel is rebuilt, not the lists.
        /// </summary>
        public void OnNotify()
        {
            RefreshEmployees();
        }

        #region IAccessRight Members       

        /// <summary>
        /// A fixed identifier string that GetResourceId also returns, so the form id and the
        /// access-right resource id are always the same.
        /// </summary>
        public override string GetFormId()
        {
            return "{F5CF84A8-9FD5-4e7c-9A20-791FD0845567}";
        }

        public bool IsEnabled()
        {
            // Always true.
            return true;
        }

        public string GetResourceId()
        {
            return GetFormId();
        }

        public string GetDisplayName()
        {
            // The display name is the title caption set in InitializeComponent.
            return TitlePanel.Caption;
        }

        public string GetGroupName()
        {
            return "Main";
        }

        #endregion

        /// <summary>
        /// Discards all employee buttons and creates one per signed-in employee, each 75px high
        /// with a 50x50 photo thumbnail. Tag holds the Employee that EmployeeButton_Click passes to
        /// the status form.
        /// </summary>
        private void RefreshEmployees()
        {
            PnlEmployee.Controls.Clear();
            ccImageButton btn;

            foreach (Employee emp in attendancebl.GetLoggedInEmployees())
            {
                btn = new ccImageButton();
                btn.Tag = emp;
                btn.Click += EmployeeButton_Click;
                
                btn.Height = 75;

                btn.ImageHeight = 50;
                btn.ImageWidth=50;
                btn.Image = GlobalUtils.GetThumbnail(employeebl.GetEmployeePhoto(emp), 50, 50);
                
                btn.Caption = emp.Alias;
                btn.Dock = DockStyle.Top;          

                PnlEmployee.Controls.Add(btn);
            }

            // The theme is applied after the buttons are added so the new buttons are styled too.
            GlobalUtils.GetThemeManager().ApplyTheme(this,GlobalUtils.GetThemeManager().CurrentTheme);
        }

        private void btnEmployee_Click(object sender, EventArgs e)
        {
            frmEmployeeList frm = new frmEmployeeList();
            object param = null;

            // The employee list opens in New mode here; the returned employee is signed in at
            // once.
            if (frm.Execute(FormMode.New, null, out param))
            {
                Employee emp = (Employee)param;

                attendancebl.Login(emp);

                RefreshEmployees();

            }
        }
		
		/// <summary>
		/// Opens the status form just left of the clicked button with a 3px gap. Example: a button
		/// at screen x 900 and a form 200 wide give Left 697. Only LogedOff changes this panel,
		/// removing that one button; Available and Away leave it as is, and a null result returns
		/// early.
		/// </summary>
		private void EmployeeButton_Click(object sender, EventArgs e)
		{
		 	frmEmployeeStatus frm=new frmEmployeeStatus();
		 	
		 	ccImageButton btn=(ccImageButton)sender;
		 	
		 	//put close on the left
			Point p=btn.PointToScreen(new Point(0,0));
			
			frm.Left=p.X-(frm.Width+3);
			frm.Top=p.Y;
			
			object outParam=null;
			
			if(frm.ExecuteModal(FormMode.Edit,btn.Tag,ref outParam))
			{
                if (outParam == null)
                    return;

                switch ((EmployeeStatus)outParam)
                {
                    case EmployeeStatus.Available:
                        break;
                    case EmployeeStatus.Away:
                        break;
                    case EmployeeStatus.LogedOff:
                        PnlEmployee.Controls.Remove(btn);
                        break;
                }               
			}
		}
    }
}
