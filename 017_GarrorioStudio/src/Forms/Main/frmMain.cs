/*
 * Acts as the application's main window and as the single callback object that the UI,
 * business-logic, plugin, theme, stock, employee, accounting, report, SMS and fingerprint
 * libraries call back into. Startup runs from the Load event through FormInit. FormInit sets up
 * captions and the left-hand command bar, wires each button to a ShowForm<T> call and starts the
 * fingerprint manager, the appointment book and a recurring check timer. Child forms opened
 * through ShowForm are kept in FormsList, so a second click on the same button brings back the
 * open instance instead of creating another. Most interface members simply pass through to
 * GlobalUtils. Fingerprint events go either to one registered listener or, when none is
 * registered, into an employee login lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;

using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Forms.Main;
using Draroria.Empire.Utility;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Interfaces;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.Extension.PluginManager.Interfaces;
using Garrorio.Studio.Themes.Interfaces;
using Garrorio.Studio.Stock.Interfaces;
using Garrorio.Studio.Employees.Interfaces;
using Garrorio.Studio.Forms.Setup;
using Draroria.Empire.Licensing.Client;
using Draroria.Empire.Licensing.Client.Interfaces;
using Garrorio.Studio.Forms.Main.PointOfSale;
using Draroria.Empire.Licensing.Client.Classes;


using Garrorio.Studio.Forms.Setup.Employees;
using Garrorio.Studio.BusinessLogic;

using Garrorio.Studio.Forms.Setup.Services;
using Garrorio.Studio.Forms.Sage;
using Accounting.Sage.Client.Interfaces;
using Garrorio.Studio.Reports.Interfaces;

using Mivetro.SMS.Client.Interfaces;
using Draroria.Empire.Biometrics.Fingerprint.Interfaces;
using Draroria.Empire.Biometrics.Fingerprint.Classes;

namespace Garrorio.Studio.Forms.Main 
{
	public class frmMain : System.Windows.Forms.Form,
        Garrorio.Studio.UI.Interfaces.IInteractBack,
        Garrorio.Studio.BusinessLogic.Interfaces.IInteractBack,    
        Garrorio.Studio.Extension.PluginManager.Interfaces.IInteractBack,
        Draroria.Empire.Utility.IInteractBack,
        Garrorio.Studio.Themes.Interfaces.IInteractBack,
        Garrorio.Studio.Stock.Interfaces.IInteractBack,
        Garrorio.Studio.Employees.Interfaces.IInteractBack,
        Accounting.Sage.Client.Interfaces.IInteractBack,
        Garrorio.Studio.Reports.Interfaces.IInteractBack,
        Mivetro.SMS.Client.Interfaces.IInteractBack,
        IFingerprintCallback
    {
        /// <summary>
        /// Login state shown on btnLoginLogout; Unknown is the starting value and is treated like
        /// LoggedOut when the caption is chosen.
        /// </summary>
        public enum LoginLogoutInfoEnum
        { 
            Unknown,
            LoggedIn,
            LoggedOut
        };

        /// <summary>
        /// Only builds the designer layout; captions, handlers, timers and the first child form are
        /// set up later by frmMain_Load through FormInit.
        /// </summary>
        public frmMain()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
         }

		/// <summary>
		/// Disposes the designer components container when disposing is true, then lets the base
		/// Form release the rest.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.BackPanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.WorkAreaPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ClientPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.FooterPanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.btnAttendance = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.LeftPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.CommandBar = new Garrorio.Studio.UI.Widgets.ccOutlookBar();
            this.MainBar = new Garrorio.Studio.UI.Widgets.ccBar();
            this.btnAppointments = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnPointOfSale = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnWalkin = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnExpensesEntry = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnClients = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnLoginLogout = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnExit = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.ToolsBar = new Garrorio.Studio.UI.Widgets.ccBar();
            this.btnReports = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnRoster = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnWages = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnBackup = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnConfig = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.StockBar = new Garrorio.Studio.UI.Widgets.ccBar();
            this.btnProducts = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnProductOrdering = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnStockTaking = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.SetupBar = new Garrorio.Studio.UI.Widgets.ccBar();
            this.btnEmployees = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnServices = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnSkills = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnEmployeeSkills = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnResources = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.btnPackages = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.GapPanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.HeaderPanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.btnHelp = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnClose = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnSageConsolidation = new Garrorio.Studio.UI.Widgets.ccOutlookButton();
            this.BackPanel.SuspendLayout();
            this.WorkAreaPanel.SuspendLayout();
            this.ClientPanel.SuspendLayout();
            this.FooterPanel.SuspendLayout();
            this.LeftPanel.SuspendLayout();
            this.CommandBar.SuspendLayout();
            this.MainBar.SuspendLayout();
            this.ToolsBar.SuspendLayout();
            this.StockBar.SuspendLayout();
            this.SetupBar.SuspendLayout();
            this.HeaderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BackPanel
            // 
            this.BackPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.BackPanel.BorderWidth = 4;
            this.BackPanel.Caption = null;
            this.BackPanel.Controls.Add(this.WorkAreaPanel);
            this.BackPanel.Controls.Add(this.LeftPanel);
            this.BackPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackPanel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BackPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.BackPanel.GradientAngle = 0;
            this.BackPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BackPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BackPanel.Location = new System.Drawing.Point(0, 0);
            this.BackPanel.Name = "BackPanel";
            this.BackPanel.Size = new System.Drawing.Size(921, 780);
            this.BackPanel.TabIndex = 0;
            this.BackPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BackPanel.ToolTipText = null;
            this.BackPanel.Transparent = false;
            this.BackPanel.XtraInfo = null;
            // 
            // WorkAreaPanel
            // 
            this.WorkAreaPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.WorkAreaPanel.BorderWidth = 4;
            this.WorkAreaPanel.Caption = "";
            this.WorkAreaPanel.Controls.Add(this.ClientPanel);
            this.WorkAreaPanel.Controls.Add(this.FooterPanel);
            this.WorkAreaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WorkAreaPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.WorkAreaPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.WorkAreaPanel.GradientAngle = 0;
            this.WorkAreaPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.WorkAreaPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.WorkAreaPanel.Location = new System.Drawing.Point(211, 0);
            this.WorkAreaPanel.Name = "WorkAreaPanel";
            this.WorkAreaPanel.Size = new System.Drawing.Size(710, 780);
            this.WorkAreaPanel.TabIndex = 9;
            this.WorkAreaPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WorkAreaPanel.ToolTipText = null;
            this.WorkAreaPanel.Transparent = false;
            this.WorkAreaPanel.XtraInfo = null;
            // 
            // ClientPanel
            // 
            this.ClientPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.ClientPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ClientPanel.BorderWidth = 4;
            this.ClientPanel.Caption = "";
            this.ClientPanel.Controls.Add(this.lblInfo);
            this.ClientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ClientPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ClientPanel.GradientAngle = 0;
            this.ClientPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ClientPanel.Location = new System.Drawing.Point(0, 0);
            this.ClientPanel.Name = "ClientPanel";
            this.ClientPanel.Size = new System.Drawing.Size(710, 754);
            this.ClientPanel.TabIndex = 9;
            this.ClientPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ClientPanel.ToolTipText = null;
            this.ClientPanel.Transparent = false;
            this.ClientPanel.XtraInfo = null;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblInfo.Location = new System.Drawing.Point(0, 737);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(710, 17);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FooterPanel
            // 
            this.FooterPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.FooterPanel.BorderWidth = 4;
            this.FooterPanel.Caption = "[Status]";
            this.FooterPanel.Controls.Add(this.btnAttendance);
            this.FooterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FooterPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.FooterPanel.ForeColor = System.Drawing.Color.White;
            this.FooterPanel.GradientAngle = 0;
            this.FooterPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.FooterPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.FooterPanel.Location = new System.Drawing.Point(0, 754);
            this.FooterPanel.Name = "FooterPanel";
            this.FooterPanel.Size = new System.Drawing.Size(710, 26);
            this.FooterPanel.TabIndex = 8;
            this.FooterPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FooterPanel.ToolTipText = null;
            this.FooterPanel.Transparent = false;
            this.FooterPanel.XtraInfo = null;
            this.FooterPanel.Click += new System.EventHandler(this.FooterPanel_Click);
            // 
            // btnAttendance
            // 
            this.btnAttendance.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnAttendance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnAttendance.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnAttendance.BorderWidth = 4;
            this.btnAttendance.Caption = "Attendance";
            this.btnAttendance.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAttendance.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnAttendance.GradientAngle = 0;
            this.btnAttendance.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnAttendance.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnAttendance.Image = ((System.Drawing.Image)(resources.GetObject("btnAttendance.Image")));
            this.btnAttendance.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnAttendance.ImageHeight = 17;
            this.btnAttendance.ImageOnly = false;
            this.btnAttendance.ImageTopPadding = 0;
            this.btnAttendance.ImageWidth = 23;
            this.btnAttendance.Location = new System.Drawing.Point(594, 0);
            this.btnAttendance.MakeFirstPixelColorTransparent = true;
            this.btnAttendance.Name = "btnAttendance";
            this.btnAttendance.ParentPanel = null;
            this.btnAttendance.Size = new System.Drawing.Size(116, 26);
            this.btnAttendance.SmartClick = false;
            this.btnAttendance.SmartClickInterval = 200;
            this.btnAttendance.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnAttendance.StretchedDrawing = false;
            this.btnAttendance.TabIndex = 1;
            this.btnAttendance.Text = "ccImageButton1";
            this.btnAttendance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnAttendance.ToolTipText = "Login / Logout Employee";
            this.btnAttendance.Transparent = false;
            this.btnAttendance.UseVisualStyleBackColor = true;
            this.btnAttendance.XtraInfo = null;
            this.btnAttendance.Click += new System.EventHandler(this.btnAttendance_Click);
            // 
            // LeftPanel
            // 
            this.LeftPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.LeftPanel.BorderWidth = 4;
            this.LeftPanel.Caption = "";
            this.LeftPanel.Controls.Add(this.CommandBar);
            this.LeftPanel.Controls.Add(this.GapPanel);
            this.LeftPanel.Controls.Add(this.HeaderPanel);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.LeftPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.LeftPanel.GradientAngle = 0;
            this.LeftPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.LeftPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.LeftPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(211, 780);
            this.LeftPanel.TabIndex = 0;
            this.LeftPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.LeftPanel.ToolTipText = null;
            this.LeftPanel.Transparent = false;
            this.LeftPanel.XtraInfo = null;
            // 
            // CommandBar
            // 
            this.CommandBar.Bars.AddRange(new Garrorio.Studio.UI.Widgets.ccBar[] {
            this.MainBar,
            this.ToolsBar,
            this.StockBar,
            this.SetupBar});
            this.CommandBar.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.CommandBar.BorderWidth = 4;
            this.CommandBar.Caption = null;
            this.CommandBar.Controls.Add(this.MainBar);
            this.CommandBar.Controls.Add(this.ToolsBar);
            this.CommandBar.Controls.Add(this.StockBar);
            this.CommandBar.Controls.Add(this.SetupBar);
            this.CommandBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommandBar.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.CommandBar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CommandBar.GradientAngle = 0;
            this.CommandBar.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.CommandBar.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.CommandBar.Location = new System.Drawing.Point(0, 29);
            this.CommandBar.Name = "CommandBar";
            this.CommandBar.Size = new System.Drawing.Size(211, 751);
            this.CommandBar.TabIndex = 5;
            this.CommandBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CommandBar.ToolTipText = null;
            this.CommandBar.Transparent = false;
            this.CommandBar.XtraInfo = null;
            // 
            // MainBar
            // 
            this.MainBar.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.MainBar.BorderWidth = 4;
            this.MainBar.ButtonGradientAngle = 0;
            this.MainBar.ButtonGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.MainBar.ButtonGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.MainBar.Buttons.AddRange(new Garrorio.Studio.UI.Widgets.ccOutlookButton[] {
            this.btnAppointments,
            this.btnPointOfSale,
            this.btnWalkin,
            this.btnExpensesEntry,
            this.btnClients,
            this.btnLoginLogout,
            this.btnExit});
            this.MainBar.Caption = "";
            this.MainBar.Controls.Add(this.btnAppointments);
            this.MainBar.Controls.Add(this.btnPointOfSale);
            this.MainBar.Controls.Add(this.btnWalkin);
            this.MainBar.Controls.Add(this.btnExpensesEntry);
            this.MainBar.Controls.Add(this.btnClients);
            this.MainBar.Controls.Add(this.btnLoginLogout);
            this.MainBar.Controls.Add(this.btnExit);
            this.MainBar.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.MainBar.ForeColor = System.Drawing.Color.White;
            this.MainBar.GradientAngle = 0;
            this.MainBar.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.MainBar.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.MainBar.Index = 0;
            this.MainBar.Location = new System.Drawing.Point(0, 0);
            this.MainBar.Name = "MainBar";
            this.MainBar.Size = new System.Drawing.Size(211, 661);
            this.MainBar.TabIndex = 0;
            this.MainBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MainBar.ToolTipText = null;
            this.MainBar.Transparent = false;
            this.MainBar.XtraInfo = null;
            // 
            // btnAppointments
            // 
            this.btnAppointments.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnAppointments.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnAppointments.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnAppointments.BorderWidth = 4;
            this.btnAppointments.Caption = "0";
            this.btnAppointments.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnAppointments.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnAppointments.ForeColor = System.Drawing.Color.White;
            this.btnAppointments.GradientAngle = 0;
            this.btnAppointments.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(168)))), ((int)(((byte)(183)))));
            this.btnAppointments.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(211)))), ((int)(((byte)(225)))));
            this.btnAppointments.Image = ((System.Drawing.Image)(resources.GetObject("btnAppointments.Image")));
            this.btnAppointments.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnAppointments.ImageHeight = 50;
            this.btnAppointments.ImageOnly = false;
            this.btnAppointments.ImageTopPadding = 0;
            this.btnAppointments.ImageWidth = 53;
            this.btnAppointments.Index = 0;
            this.btnAppointments.Location = new System.Drawing.Point(0, 30);
            this.btnAppointments.MakeFirstPixelColorTransparent = false;
            this.btnAppointments.Name = "btnAppointments";
            this.btnAppointments.ParentPanel = null;
            this.btnAppointments.Size = new System.Drawing.Size(211, 75);
            this.btnAppointments.SmartClick = false;
            this.btnAppointments.SmartClickInterval = 200;
            this.btnAppointments.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnAppointments.StretchedDrawing = false;
            this.btnAppointments.TabIndex = 0;
            this.btnAppointments.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnAppointments.ToolTipText = "";
            this.btnAppointments.Transparent = false;
            this.btnAppointments.XtraInfo = null;
            // 
            // btnPointOfSale
            // 
            this.btnPointOfSale.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPointOfSale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPointOfSale.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnPointOfSale.BorderWidth = 4;
            this.btnPointOfSale.Caption = "1";
            this.btnPointOfSale.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnPointOfSale.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnPointOfSale.ForeColor = System.Drawing.Color.White;
            this.btnPointOfSale.GradientAngle = 0;
            this.btnPointOfSale.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(168)))), ((int)(((byte)(183)))));
            this.btnPointOfSale.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(211)))), ((int)(((byte)(225)))));
            this.btnPointOfSale.Image = ((System.Drawing.Image)(resources.GetObject("btnPointOfSale.Image")));
            this.btnPointOfSale.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPointOfSale.ImageHeight = 52;
            this.btnPointOfSale.ImageOnly = false;
            this.btnPointOfSale.ImageTopPadding = 0;
            this.btnPointOfSale.ImageWidth = 42;
            this.btnPointOfSale.Index = 1;
            this.btnPointOfSale.Location = new System.Drawing.Point(0, 105);
            this.btnPointOfSale.MakeFirstPixelColorTransparent = false;
            this.btnPointOfSale.Name = "btnPointOfSale";
            this.btnPointOfSale.ParentPanel = null;
            this.btnPointOfSale.Size = new System.Drawing.Size(211, 75);
            this.btnPointOfSale.SmartClick = false;
            this.btnPointOfSale.SmartClickInterval = 200;
            this.btnPointOfSale.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnPointOfSale.StretchedDrawing = false;
            this.btnPointOfSale.TabIndex = 0;
            this.btnPointOfSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPointOfSale.ToolTipText = null;
            this.btnPointOfSale.Transparent = false;
            this.btnPointOfSale.XtraInfo = null;
            // 
            // btnWalkin
            // 
            this.btnWalkin.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnWalkin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnWalkin.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnWalkin.BorderWidth = 4;
            this.btnWalkin.Caption = "2";
            this.btnWalkin.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnWalkin.GradientAngle = 0;
            this.btnWalkin.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnWalkin.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnWalkin.Image = ((System.Drawing.Image)(resources.GetObject("btnWalkin.Image")));
            this.btnWalkin.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnWalkin.ImageHeight = 50;
            this.btnWalkin.ImageOnly = false;
            this.btnWalkin.ImageTopPadding = 0;
            this.btnWalkin.ImageWidth = 50;
            this.btnWalkin.Index = 2;
            this.btnWalkin.Location = new System.Drawing.Point(0, 180);
            this.btnWalkin.MakeFirstPixelColorTransparent = false;
            this.btnWalkin.Name = "btnWalkin";
            this.btnWalkin.ParentPanel = null;
            this.btnWalkin.Size = new System.Drawing.Size(211, 75);
            this.btnWalkin.SmartClick = false;
            this.btnWalkin.SmartClickInterval = 200;
            this.btnWalkin.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnWalkin.StretchedDrawing = false;
            this.btnWalkin.TabIndex = 0;
            this.btnWalkin.Text = "3";
            this.btnWalkin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnWalkin.ToolTipText = null;
            this.btnWalkin.Transparent = false;
            this.btnWalkin.UseVisualStyleBackColor = true;
            this.btnWalkin.XtraInfo = null;
            // 
            // btnExpensesEntry
            // 
            this.btnExpensesEntry.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnExpensesEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnExpensesEntry.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnExpensesEntry.BorderWidth = 4;
            this.btnExpensesEntry.Caption = "3";
            this.btnExpensesEntry.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnExpensesEntry.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnExpensesEntry.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnExpensesEntry.GradientAngle = 0;
            this.btnExpensesEntry.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnExpensesEntry.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnExpensesEntry.Image = ((System.Drawing.Image)(resources.GetObject("btnExpensesEntry.Image")));
            this.btnExpensesEntry.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnExpensesEntry.ImageHeight = 37;
            this.btnExpensesEntry.ImageOnly = false;
            this.btnExpensesEntry.ImageTopPadding = 0;
            this.btnExpensesEntry.ImageWidth = 35;
            this.btnExpensesEntry.Index = 3;
            this.btnExpensesEntry.Location = new System.Drawing.Point(0, 255);
            this.btnExpensesEntry.MakeFirstPixelColorTransparent = false;
            this.btnExpensesEntry.Name = "btnExpensesEntry";
            this.btnExpensesEntry.ParentPanel = null;
            this.btnExpensesEntry.Size = new System.Drawing.Size(211, 75);
            this.btnExpensesEntry.SmartClick = false;
            this.btnExpensesEntry.SmartClickInterval = 200;
            this.btnExpensesEntry.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnExpensesEntry.StretchedDrawing = false;
            this.btnExpensesEntry.TabIndex = 0;
            this.btnExpensesEntry.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnExpensesEntry.ToolTipText = null;
            this.btnExpensesEntry.Transparent = false;
            this.btnExpensesEntry.XtraInfo = null;
            // 
            // btnClients
            // 
            this.btnClients.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnClients.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnClients.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnClients.BorderWidth = 4;
            this.btnClients.Caption = "4";
            this.btnClients.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnClients.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnClients.ForeColor = System.Drawing.Color.White;
            this.btnClients.GradientAngle = 0;
            this.btnClients.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(168)))), ((int)(((byte)(183)))));
            this.btnClients.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(211)))), ((int)(((byte)(225)))));
            this.btnClients.Image = ((System.Drawing.Image)(resources.GetObject("btnClients.Image")));
            this.btnClients.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClients.ImageHeight = 45;
            this.btnClients.ImageOnly = false;
            this.btnClients.ImageTopPadding = 0;
            this.btnClients.ImageWidth = 32;
            this.btnClients.Index = 4;
            this.btnClients.Location = new System.Drawing.Point(0, 330);
            this.btnClients.MakeFirstPixelColorTransparent = false;
            this.btnClients.Name = "btnClients";
            this.btnClients.ParentPanel = null;
            this.btnClients.Size = new System.Drawing.Size(211, 75);
            this.btnClients.SmartClick = false;
            this.btnClients.SmartClickInterval = 200;
            this.btnClients.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnClients.StretchedDrawing = false;
            this.btnClients.TabIndex = 0;
            this.btnClients.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClients.ToolTipText = null;
            this.btnClients.Transparent = false;
            this.btnClients.XtraInfo = null;
            // 
            // btnLoginLogout
            // 
            this.btnLoginLogout.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnLoginLogout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnLoginLogout.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnLoginLogout.BorderWidth = 4;
            this.btnLoginLogout.Caption = "5";
            this.btnLoginLogout.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnLoginLogout.GradientAngle = 0;
            this.btnLoginLogout.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnLoginLogout.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnLoginLogout.Image = ((System.Drawing.Image)(resources.GetObject("btnLoginLogout.Image")));
            this.btnLoginLogout.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnLoginLogout.ImageHeight = 46;
            this.btnLoginLogout.ImageOnly = false;
            this.btnLoginLogout.ImageTopPadding = 0;
            this.btnLoginLogout.ImageWidth = 47;
            this.btnLoginLogout.Index = 5;
            this.btnLoginLogout.Location = new System.Drawing.Point(0, 405);
            this.btnLoginLogout.MakeFirstPixelColorTransparent = false;
            this.btnLoginLogout.Name = "btnLoginLogout";
            this.btnLoginLogout.ParentPanel = null;
            this.btnLoginLogout.Size = new System.Drawing.Size(211, 75);
            this.btnLoginLogout.SmartClick = false;
            this.btnLoginLogout.SmartClickInterval = 200;
            this.btnLoginLogout.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnLoginLogout.StretchedDrawing = false;
            this.btnLoginLogout.TabIndex = 0;
            this.btnLoginLogout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnLoginLogout.ToolTipText = null;
            this.btnLoginLogout.Transparent = false;
            this.btnLoginLogout.UseVisualStyleBackColor = true;
            this.btnLoginLogout.XtraInfo = null;
            // 
            // btnExit
            // 
            this.btnExit.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnExit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnExit.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnExit.BorderWidth = 4;
            this.btnExit.Caption = "6";
            this.btnExit.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnExit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.GradientAngle = 0;
            this.btnExit.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(168)))), ((int)(((byte)(183)))));
            this.btnExit.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(211)))), ((int)(((byte)(225)))));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnExit.ImageHeight = 37;
            this.btnExit.ImageOnly = false;
            this.btnExit.ImageTopPadding = 0;
            this.btnExit.ImageWidth = 32;
            this.btnExit.Index = 6;
            this.btnExit.Location = new System.Drawing.Point(0, 480);
            this.btnExit.MakeFirstPixelColorTransparent = false;
            this.btnExit.Name = "btnExit";
            this.btnExit.ParentPanel = null;
            this.btnExit.Size = new System.Drawing.Size(211, 75);
            this.btnExit.SmartClick = false;
            this.btnExit.SmartClickInterval = 200;
            this.btnExit.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnExit.StretchedDrawing = false;
            this.btnExit.TabIndex = 1;
            this.btnExit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnExit.ToolTipText = null;
            this.btnExit.Transparent = false;
            this.btnExit.XtraInfo = null;
            // 
            // ToolsBar
            // 
            this.ToolsBar.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ToolsBar.BorderWidth = 4;
            this.ToolsBar.ButtonGradientAngle = 0;
            this.ToolsBar.ButtonGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ToolsBar.ButtonGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ToolsBar.Buttons.AddRange(new Garrorio.Studio.UI.Widgets.ccOutlookButton[] {
            this.btnReports,
            this.btnRoster,
            this.btnWages,
            this.btnBackup,
            this.btnConfig});
            this.ToolsBar.Caption = "";
            this.ToolsBar.Controls.Add(this.btnReports);
            this.ToolsBar.Controls.Add(this.btnRoster);
            this.ToolsBar.Controls.Add(this.btnWages);
            this.ToolsBar.Controls.Add(this.btnBackup);
            this.ToolsBar.Controls.Add(this.btnConfig);
            this.ToolsBar.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ToolsBar.ForeColor = System.Drawing.Color.White;
            this.ToolsBar.GradientAngle = 0;
            this.ToolsBar.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ToolsBar.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ToolsBar.Index = 1;
            this.ToolsBar.Location = new System.Drawing.Point(0, 661);
            this.ToolsBar.Name = "ToolsBar";
            this.ToolsBar.Size = new System.Drawing.Size(211, 30);
            this.ToolsBar.TabIndex = 0;
            this.ToolsBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToolsBar.ToolTipText = null;
            this.ToolsBar.Transparent = false;
            this.ToolsBar.XtraInfo = null;
            // 
            // btnReports
            // 
            this.btnReports.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnReports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnReports.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnReports.BorderWidth = 4;
            this.btnReports.Caption = "0";
            this.btnReports.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnReports.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnReports.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnReports.GradientAngle = 0;
            this.btnReports.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnReports.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnReports.Image = ((System.Drawing.Image)(resources.GetObject("btnReports.Image")));
            this.btnReports.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnReports.ImageHeight = 40;
            this.btnReports.ImageOnly = false;
            this.btnReports.ImageTopPadding = 0;
            this.btnReports.ImageWidth = 44;
            this.btnReports.Index = 0;
            this.btnReports.Location = new System.Drawing.Point(0, 0);
            this.btnReports.MakeFirstPixelColorTransparent = false;
            this.btnReports.Name = "btnReports";
            this.btnReports.ParentPanel = null;
            this.btnReports.Size = new System.Drawing.Size(200, 75);
            this.btnReports.SmartClick = false;
            this.btnReports.SmartClickInterval = 200;
            this.btnReports.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnReports.StretchedDrawing = false;
            this.btnReports.TabIndex = 0;
            this.btnReports.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnReports.ToolTipText = null;
            this.btnReports.Transparent = false;
            this.btnReports.XtraInfo = null;
            // 
            // btnRoster
            // 
            this.btnRoster.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnRoster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnRoster.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnRoster.BorderWidth = 4;
            this.btnRoster.Caption = "1";
            this.btnRoster.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnRoster.GradientAngle = 0;
            this.btnRoster.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnRoster.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnRoster.Image = ((System.Drawing.Image)(resources.GetObject("btnRoster.Image")));
            this.btnRoster.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnRoster.ImageHeight = 40;
            this.btnRoster.ImageOnly = false;
            this.btnRoster.ImageTopPadding = 0;
            this.btnRoster.ImageWidth = 44;
            this.btnRoster.Index = 1;
            this.btnRoster.Location = new System.Drawing.Point(0, 0);
            this.btnRoster.MakeFirstPixelColorTransparent = false;
            this.btnRoster.Name = "btnRoster";
            this.btnRoster.ParentPanel = null;
            this.btnRoster.Size = new System.Drawing.Size(75, 75);
            this.btnRoster.SmartClick = false;
            this.btnRoster.SmartClickInterval = 200;
            this.btnRoster.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnRoster.StretchedDrawing = false;
            this.btnRoster.TabIndex = 0;
            this.btnRoster.Text = "Roster";
            this.btnRoster.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnRoster.ToolTipText = null;
            this.btnRoster.Transparent = false;
            this.btnRoster.UseVisualStyleBackColor = true;
            this.btnRoster.XtraInfo = null;
            // 
            // btnWages
            // 
            this.btnWages.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnWages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnWages.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnWages.BorderWidth = 4;
            this.btnWages.Caption = "2";
            this.btnWages.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnWages.GradientAngle = 0;
            this.btnWages.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnWages.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnWages.Image = ((System.Drawing.Image)(resources.GetObject("btnWages.Image")));
            this.btnWages.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnWages.ImageHeight = 40;
            this.btnWages.ImageOnly = false;
            this.btnWages.ImageTopPadding = 0;
            this.btnWages.ImageWidth = 46;
            this.btnWages.Index = 2;
            this.btnWages.Location = new System.Drawing.Point(0, 0);
            this.btnWages.MakeFirstPixelColorTransparent = false;
            this.btnWages.Name = "btnWages";
            this.btnWages.ParentPanel = null;
            this.btnWages.Size = new System.Drawing.Size(75, 75);
            this.btnWages.SmartClick = false;
            this.btnWages.SmartClickInterval = 200;
            this.btnWages.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnWages.StretchedDrawing = false;
            this.btnWages.TabIndex = 0;
            this.btnWages.Text = "Wages";
            this.btnWages.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnWages.ToolTipText = null;
            this.btnWages.Transparent = false;
            this.btnWages.UseVisualStyleBackColor = true;
            this.btnWages.XtraInfo = null;
            // 
            // btnBackup
            // 
            this.btnBackup.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnBackup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnBackup.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnBackup.BorderWidth = 4;
            this.btnBackup.Caption = "3";
            this.btnBackup.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnBackup.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnBackup.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnBackup.GradientAngle = 0;
            this.btnBackup.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnBackup.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnBackup.Image = ((System.Drawing.Image)(resources.GetObject("btnBackup.Image")));
            this.btnBackup.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnBackup.ImageHeight = 37;
            this.btnBackup.ImageOnly = false;
            this.btnBackup.ImageTopPadding = 0;
            this.btnBackup.ImageWidth = 76;
            this.btnBackup.Index = 3;
            this.btnBackup.Location = new System.Drawing.Point(0, 0);
            this.btnBackup.MakeFirstPixelColorTransparent = false;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.ParentPanel = null;
            this.btnBackup.Size = new System.Drawing.Size(200, 75);
            this.btnBackup.SmartClick = false;
            this.btnBackup.SmartClickInterval = 200;
            this.btnBackup.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnBackup.StretchedDrawing = false;
            this.btnBackup.TabIndex = 0;
            this.btnBackup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnBackup.ToolTipText = null;
            this.btnBackup.Transparent = false;
            this.btnBackup.XtraInfo = null;
            // 
            // btnConfig
            // 
            this.btnConfig.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnConfig.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnConfig.BorderWidth = 4;
            this.btnConfig.Caption = "4";
            this.btnConfig.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnConfig.GradientAngle = 0;
            this.btnConfig.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnConfig.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnConfig.Image = ((System.Drawing.Image)(resources.GetObject("btnConfig.Image")));
            this.btnConfig.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnConfig.ImageHeight = 43;
            this.btnConfig.ImageOnly = false;
            this.btnConfig.ImageTopPadding = 0;
            this.btnConfig.ImageWidth = 45;
            this.btnConfig.Index = 4;
            this.btnConfig.Location = new System.Drawing.Point(0, 0);
            this.btnConfig.MakeFirstPixelColorTransparent = false;
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.ParentPanel = null;
            this.btnConfig.Size = new System.Drawing.Size(75, 75);
            this.btnConfig.SmartClick = false;
            this.btnConfig.SmartClickInterval = 200;
            this.btnConfig.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnConfig.StretchedDrawing = false;
            this.btnConfig.TabIndex = 0;
            this.btnConfig.Text = "Configuration";
            this.btnConfig.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnConfig.ToolTipText = null;
            this.btnConfig.Transparent = false;
            this.btnConfig.UseVisualStyleBackColor = true;
            this.btnConfig.XtraInfo = null;
            // 
            // StockBar
            // 
            this.StockBar.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.StockBar.BorderWidth = 4;
            this.StockBar.ButtonGradientAngle = 0;
            this.StockBar.ButtonGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.StockBar.ButtonGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.StockBar.Buttons.AddRange(new Garrorio.Studio.UI.Widgets.ccOutlookButton[] {
            this.btnProducts,
            this.btnProductOrdering,
            this.btnStockTaking});
            this.StockBar.Caption = "";
            this.StockBar.Controls.Add(this.btnProductOrdering);
            this.StockBar.Controls.Add(this.btnStockTaking);
            this.StockBar.Controls.Add(this.btnProducts);
            this.StockBar.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.StockBar.ForeColor = System.Drawing.Color.White;
            this.StockBar.GradientAngle = 0;
            this.StockBar.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.StockBar.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.StockBar.Index = 2;
            this.StockBar.Location = new System.Drawing.Point(0, 691);
            this.StockBar.Name = "StockBar";
            this.StockBar.Size = new System.Drawing.Size(211, 30);
            this.StockBar.TabIndex = 0;
            this.StockBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.StockBar.ToolTipText = null;
            this.StockBar.Transparent = false;
            this.StockBar.XtraInfo = null;
            // 
            // btnProducts
            // 
            this.btnProducts.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnProducts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnProducts.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnProducts.BorderWidth = 4;
            this.btnProducts.Caption = "0";
            this.btnProducts.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnProducts.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnProducts.ForeColor = System.Drawing.Color.White;
            this.btnProducts.GradientAngle = 0;
            this.btnProducts.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(168)))), ((int)(((byte)(183)))));
            this.btnProducts.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(211)))), ((int)(((byte)(225)))));
            this.btnProducts.Image = ((System.Drawing.Image)(resources.GetObject("btnProducts.Image")));
            this.btnProducts.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnProducts.ImageHeight = 40;
            this.btnProducts.ImageOnly = false;
            this.btnProducts.ImageTopPadding = 0;
            this.btnProducts.ImageWidth = 48;
            this.btnProducts.Index = 0;
            this.btnProducts.Location = new System.Drawing.Point(0, 0);
            this.btnProducts.MakeFirstPixelColorTransparent = false;
            this.btnProducts.Name = "btnProducts";
            this.btnProducts.ParentPanel = null;
            this.btnProducts.Size = new System.Drawing.Size(200, 75);
            this.btnProducts.SmartClick = false;
            this.btnProducts.SmartClickInterval = 200;
            this.btnProducts.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnProducts.StretchedDrawing = false;
            this.btnProducts.TabIndex = 0;
            this.btnProducts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnProducts.ToolTipText = null;
            this.btnProducts.Transparent = false;
            this.btnProducts.XtraInfo = null;
            // 
            // btnProductOrdering
            // 
            this.btnProductOrdering.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnProductOrdering.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnProductOrdering.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnProductOrdering.BorderWidth = 4;
            this.btnProductOrdering.Caption = "1";
            this.btnProductOrdering.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnProductOrdering.GradientAngle = 0;
            this.btnProductOrdering.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnProductOrdering.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnProductOrdering.Image = ((System.Drawing.Image)(resources.GetObject("btnProductOrdering.Image")));
            this.btnProductOrdering.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnProductOrdering.ImageHeight = 45;
            this.btnProductOrdering.ImageOnly = false;
            this.btnProductOrdering.ImageTopPadding = 0;
            this.btnProductOrdering.ImageWidth = 42;
            this.btnProductOrdering.Index = 1;
            this.btnProductOrdering.Location = new System.Drawing.Point(0, 0);
            this.btnProductOrdering.MakeFirstPixelColorTransparent = false;
            this.btnProductOrdering.Name = "btnProductOrdering";
            this.btnProductOrdering.ParentPanel = null;
            this.btnProductOrdering.Size = new System.Drawing.Size(75, 75);
            this.btnProductOrdering.SmartClick = false;
            this.btnProductOrdering.SmartClickInterval = 200;
            this.btnProductOrdering.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnProductOrdering.StretchedDrawing = false;
            this.btnProductOrdering.TabIndex = 0;
            this.btnProductOrdering.Text = "ccOutlookButton1";
            this.btnProductOrdering.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnProductOrdering.ToolTipText = null;
            this.btnProductOrdering.Transparent = false;
            this.btnProductOrdering.UseVisualStyleBackColor = true;
            this.btnProductOrdering.XtraInfo = null;
            // 
            // btnStockTaking
            // 
            this.btnStockTaking.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnStockTaking.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnStockTaking.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnStockTaking.BorderWidth = 4;
            this.btnStockTaking.Caption = "2";
            this.btnStockTaking.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnStockTaking.GradientAngle = 0;
            this.btnStockTaking.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnStockTaking.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnStockTaking.Image = ((System.Drawing.Image)(resources.GetObject("btnStockTaking.Image")));
            this.btnStockTaking.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnStockTaking.ImageHeight = 42;
            this.btnStockTaking.ImageOnly = false;
            this.btnStockTaking.ImageTopPadding = 0;
            this.btnStockTaking.ImageWidth = 34;
            this.btnStockTaking.Index = 2;
            this.btnStockTaking.Location = new System.Drawing.Point(0, 0);
            this.btnStockTaking.MakeFirstPixelColorTransparent = false;
            this.btnStockTaking.Name = "btnStockTaking";
            this.btnStockTaking.ParentPanel = null;
            this.btnStockTaking.Size = new System.Drawing.Size(75, 75);
            this.btnStockTaking.SmartClick = false;
            this.btnStockTaking.SmartClickInterval = 200;
            this.btnStockTaking.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnStockTaking.StretchedDrawing = false;
            this.btnStockTaking.TabIndex = 0;
            this.btnStockTaking.Text = "ccOutlookButton2";
            this.btnStockTaking.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnStockTaking.ToolTipText = null;
            this.btnStockTaking.Transparent = false;
            this.btnStockTaking.UseVisualStyleBackColor = true;
            this.btnStockTaking.XtraInfo = null;
            // 
            // SetupBar
            // 
            this.SetupBar.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.SetupBar.BorderWidth = 4;
            this.SetupBar.ButtonGradientAngle = 0;
            this.SetupBar.ButtonGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.SetupBar.ButtonGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.SetupBar.Buttons.AddRange(new Garrorio.Studio.UI.Widgets.ccOutlookButton[] {
            this.btnEmployees,
            this.btnServices,
            this.btnSkills,
            this.btnEmployeeSkills,
            this.btnResources,
            this.btnPackages});
            this.SetupBar.Caption = "";
            this.SetupBar.Controls.Add(this.btnEmployees);
            this.SetupBar.Controls.Add(this.btnResources);
            this.SetupBar.Controls.Add(this.btnPackages);
            this.SetupBar.Controls.Add(this.btnServices);
            this.SetupBar.Controls.Add(this.btnSkills);
            this.SetupBar.Controls.Add(this.btnEmployeeSkills);
            this.SetupBar.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.SetupBar.ForeColor = System.Drawing.Color.White;
            this.SetupBar.GradientAngle = 0;
            this.SetupBar.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.SetupBar.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.SetupBar.Index = 3;
            this.SetupBar.Location = new System.Drawing.Point(0, 721);
            this.SetupBar.Name = "SetupBar";
            this.SetupBar.Size = new System.Drawing.Size(211, 30);
            this.SetupBar.TabIndex = 0;
            this.SetupBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SetupBar.ToolTipText = null;
            this.SetupBar.Transparent = false;
            this.SetupBar.XtraInfo = null;
            // 
            // btnEmployees
            // 
            this.btnEmployees.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnEmployees.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnEmployees.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnEmployees.BorderWidth = 4;
            this.btnEmployees.Caption = "0";
            this.btnEmployees.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnEmployees.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnEmployees.ForeColor = System.Drawing.Color.White;
            this.btnEmployees.GradientAngle = 0;
            this.btnEmployees.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(168)))), ((int)(((byte)(183)))));
            this.btnEmployees.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(211)))), ((int)(((byte)(225)))));
            this.btnEmployees.Image = ((System.Drawing.Image)(resources.GetObject("btnEmployees.Image")));
            this.btnEmployees.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnEmployees.ImageHeight = 43;
            this.btnEmployees.ImageOnly = false;
            this.btnEmployees.ImageTopPadding = 0;
            this.btnEmployees.ImageWidth = 44;
            this.btnEmployees.Index = 0;
            this.btnEmployees.Location = new System.Drawing.Point(0, 0);
            this.btnEmployees.MakeFirstPixelColorTransparent = false;
            this.btnEmployees.Name = "btnEmployees";
            this.btnEmployees.ParentPanel = null;
            this.btnEmployees.Size = new System.Drawing.Size(200, 75);
            this.btnEmployees.SmartClick = false;
            this.btnEmployees.SmartClickInterval = 200;
            this.btnEmployees.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnEmployees.StretchedDrawing = false;
            this.btnEmployees.TabIndex = 0;
            this.btnEmployees.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnEmployees.ToolTipText = null;
            this.btnEmployees.Transparent = false;
            this.btnEmployees.XtraInfo = null;
            // 
            // btnServices
            // 
            this.btnServices.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnServices.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnServices.BorderWidth = 4;
            this.btnServices.Caption = "1";
            this.btnServices.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnServices.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnServices.ForeColor = System.Drawing.Color.White;
            this.btnServices.GradientAngle = 0;
            this.btnServices.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(168)))), ((int)(((byte)(183)))));
            this.btnServices.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(211)))), ((int)(((byte)(225)))));
            this.btnServices.Image = ((System.Drawing.Image)(resources.GetObject("btnServices.Image")));
            this.btnServices.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnServices.ImageHeight = 44;
            this.btnServices.ImageOnly = false;
            this.btnServices.ImageTopPadding = 0;
            this.btnServices.ImageWidth = 45;
            this.btnServices.Index = 1;
            this.btnServices.Location = new System.Drawing.Point(0, 0);
            this.btnServices.MakeFirstPixelColorTransparent = false;
            this.btnServices.Name = "btnServices";
            this.btnServices.ParentPanel = null;
            this.btnServices.Size = new System.Drawing.Size(200, 75);
            this.btnServices.SmartClick = false;
            this.btnServices.SmartClickInterval = 200;
            this.btnServices.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnServices.StretchedDrawing = false;
            this.btnServices.TabIndex = 0;
            this.btnServices.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnServices.ToolTipText = null;
            this.btnServices.Transparent = false;
            this.btnServices.XtraInfo = null;
            // 
            // btnSkills
            // 
            this.btnSkills.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnSkills.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnSkills.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnSkills.BorderWidth = 4;
            this.btnSkills.Caption = "2";
            this.btnSkills.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnSkills.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnSkills.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnSkills.GradientAngle = 0;
            this.btnSkills.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnSkills.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnSkills.Image = ((System.Drawing.Image)(resources.GetObject("btnSkills.Image")));
            this.btnSkills.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSkills.ImageHeight = 43;
            this.btnSkills.ImageOnly = false;
            this.btnSkills.ImageTopPadding = 0;
            this.btnSkills.ImageWidth = 40;
            this.btnSkills.Index = 2;
            this.btnSkills.Location = new System.Drawing.Point(0, 0);
            this.btnSkills.MakeFirstPixelColorTransparent = false;
            this.btnSkills.Name = "btnSkills";
            this.btnSkills.ParentPanel = null;
            this.btnSkills.Size = new System.Drawing.Size(200, 75);
            this.btnSkills.SmartClick = false;
            this.btnSkills.SmartClickInterval = 200;
            this.btnSkills.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnSkills.StretchedDrawing = false;
            this.btnSkills.TabIndex = 0;
            this.btnSkills.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSkills.ToolTipText = null;
            this.btnSkills.Transparent = false;
            this.btnSkills.XtraInfo = null;
            // 
            // btnEmployeeSkills
            // 
            this.btnEmployeeSkills.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnEmployeeSkills.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnEmployeeSkills.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnEmployeeSkills.BorderWidth = 4;
            this.btnEmployeeSkills.Caption = "3";
            this.btnEmployeeSkills.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnEmployeeSkills.GradientAngle = 0;
            this.btnEmployeeSkills.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnEmployeeSkills.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnEmployeeSkills.Image = ((System.Drawing.Image)(resources.GetObject("btnEmployeeSkills.Image")));
            this.btnEmployeeSkills.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnEmployeeSkills.ImageHeight = 48;
            this.btnEmployeeSkills.ImageOnly = false;
            this.btnEmployeeSkills.ImageTopPadding = 0;
            this.btnEmployeeSkills.ImageWidth = 45;
            this.btnEmployeeSkills.Index = 3;
            this.btnEmployeeSkills.Location = new System.Drawing.Point(0, 0);
            this.btnEmployeeSkills.MakeFirstPixelColorTransparent = false;
            this.btnEmployeeSkills.Name = "btnEmployeeSkills";
            this.btnEmployeeSkills.ParentPanel = null;
            this.btnEmployeeSkills.Size = new System.Drawing.Size(75, 75);
            this.btnEmployeeSkills.SmartClick = false;
            this.btnEmployeeSkills.SmartClickInterval = 200;
            this.btnEmployeeSkills.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnEmployeeSkills.StretchedDrawing = false;
            this.btnEmployeeSkills.TabIndex = 0;
            this.btnEmployeeSkills.Text = "Employee Skills";
            this.btnEmployeeSkills.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnEmployeeSkills.ToolTipText = null;
            this.btnEmployeeSkills.Transparent = false;
            this.btnEmployeeSkills.UseVisualStyleBackColor = true;
            this.btnEmployeeSkills.XtraInfo = null;
            // 
            // btnResources
            // 
            this.btnResources.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnResources.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnResources.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnResources.BorderWidth = 4;
            this.btnResources.Caption = "4";
            this.btnResources.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnResources.GradientAngle = 0;
            this.btnResources.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnResources.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnResources.Image = ((System.Drawing.Image)(resources.GetObject("btnResources.Image")));
            this.btnResources.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnResources.ImageHeight = 45;
            this.btnResources.ImageOnly = false;
            this.btnResources.ImageTopPadding = 0;
            this.btnResources.ImageWidth = 56;
            this.btnResources.Index = 4;
            this.btnResources.Location = new System.Drawing.Point(0, 0);
            this.btnResources.MakeFirstPixelColorTransparent = false;
            this.btnResources.Name = "btnResources";
            this.btnResources.ParentPanel = null;
            this.btnResources.Size = new System.Drawing.Size(75, 75);
            this.btnResources.SmartClick = false;
            this.btnResources.SmartClickInterval = 200;
            this.btnResources.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnResources.StretchedDrawing = false;
            this.btnResources.TabIndex = 0;
            this.btnResources.Text = "Resources";
            this.btnResources.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnResources.ToolTipText = null;
            this.btnResources.Transparent = false;
            this.btnResources.UseVisualStyleBackColor = true;
            this.btnResources.XtraInfo = null;
            // 
            // btnPackages
            // 
            this.btnPackages.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPackages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPackages.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnPackages.BorderWidth = 4;
            this.btnPackages.Caption = "5";
            this.btnPackages.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnPackages.GradientAngle = 0;
            this.btnPackages.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnPackages.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnPackages.Image = ((System.Drawing.Image)(resources.GetObject("btnPackages.Image")));
            this.btnPackages.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPackages.ImageHeight = 45;
            this.btnPackages.ImageOnly = false;
            this.btnPackages.ImageTopPadding = 0;
            this.btnPackages.ImageWidth = 56;
            this.btnPackages.Index = 5;
            this.btnPackages.Location = new System.Drawing.Point(0, 0);
            this.btnPackages.MakeFirstPixelColorTransparent = false;
            this.btnPackages.Name = "btnPackages";
            this.btnPackages.ParentPanel = null;
            this.btnPackages.Size = new System.Drawing.Size(75, 75);
            this.btnPackages.SmartClick = false;
            this.btnPackages.SmartClickInterval = 200;
            this.btnPackages.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnPackages.StretchedDrawing = false;
            this.btnPackages.TabIndex = 0;
            this.btnPackages.Text = "Packages";
            this.btnPackages.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPackages.ToolTipText = null;
            this.btnPackages.Transparent = false;
            this.btnPackages.UseVisualStyleBackColor = true;
            this.btnPackages.XtraInfo = null;
            // 
            // GapPanel
            // 
            this.GapPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.GapPanel.BorderWidth = 4;
            this.GapPanel.Caption = "";
            this.GapPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.GapPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.GapPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.GapPanel.GradientAngle = 0;
            this.GapPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.GapPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.GapPanel.Location = new System.Drawing.Point(0, 27);
            this.GapPanel.Name = "GapPanel";
            this.GapPanel.Size = new System.Drawing.Size(211, 2);
            this.GapPanel.TabIndex = 4;
            this.GapPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GapPanel.ToolTipText = null;
            this.GapPanel.Transparent = false;
            this.GapPanel.XtraInfo = null;
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.HeaderPanel.BorderWidth = 4;
            this.HeaderPanel.Caption = "Salon.Sales";
            this.HeaderPanel.Controls.Add(this.btnHelp);
            this.HeaderPanel.Controls.Add(this.btnClose);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.HeaderPanel.GradientAngle = 90;
            this.HeaderPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.HeaderPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.HeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(211, 27);
            this.HeaderPanel.TabIndex = 3;
            this.HeaderPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HeaderPanel.ToolTipText = null;
            this.HeaderPanel.Transparent = false;
            this.HeaderPanel.XtraInfo = null;
            this.HeaderPanel.Click += new System.EventHandler(this.HeaderPanel_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnHelp.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnHelp.BorderWidth = 4;
            this.btnHelp.Caption = "?";
            this.btnHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnHelp.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnHelp.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.GradientAngle = 45;
            this.btnHelp.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnHelp.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnHelp.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHelp.ImageHeight = 64;
            this.btnHelp.ImageOnly = false;
            this.btnHelp.ImageTopPadding = 0;
            this.btnHelp.ImageWidth = 64;
            this.btnHelp.Location = new System.Drawing.Point(179, 0);
            this.btnHelp.MakeFirstPixelColorTransparent = true;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ParentPanel = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 27);
            this.btnHelp.SmartClick = false;
            this.btnHelp.SmartClickInterval = 200;
            this.btnHelp.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnHelp.StretchedDrawing = false;
            this.btnHelp.TabIndex = 4;
            this.btnHelp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHelp.ToolTipText = "Close the Application";
            this.btnHelp.Transparent = false;
            this.btnHelp.XtraInfo = null;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click_1);
            // 
            // btnClose
            // 
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnClose.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnClose.BorderWidth = 4;
            this.btnClose.Caption = "X";
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.GradientAngle = 45;
            this.btnClose.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnClose.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClose.ImageHeight = 64;
            this.btnClose.ImageOnly = false;
            this.btnClose.ImageTopPadding = 0;
            this.btnClose.ImageWidth = 64;
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.MakeFirstPixelColorTransparent = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.ParentPanel = null;
            this.btnClose.Size = new System.Drawing.Size(32, 27);
            this.btnClose.SmartClick = false;
            this.btnClose.SmartClickInterval = 200;
            this.btnClose.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnClose.StretchedDrawing = false;
            this.btnClose.TabIndex = 3;
            this.btnClose.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClose.ToolTipText = "Close the Application";
            this.btnClose.Transparent = false;
            this.btnClose.XtraInfo = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSageConsolidation
            // 
            this.btnSageConsolidation.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnSageConsolidation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnSageConsolidation.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnSageConsolidation.BorderWidth = 4;
            this.btnSageConsolidation.Caption = "5";
            this.btnSageConsolidation.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnSageConsolidation.GradientAngle = 0;
            this.btnSageConsolidation.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnSageConsolidation.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnSageConsolidation.Image = ((System.Drawing.Image)(resources.GetObject("btnSageConsolidation.Image")));
            this.btnSageConsolidation.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSageConsolidation.ImageHeight = 56;
            this.btnSageConsolidation.ImageOnly = false;
            this.btnSageConsolidation.ImageTopPadding = 0;
            this.btnSageConsolidation.ImageWidth = 47;
            this.btnSageConsolidation.Index = 5;
            this.btnSageConsolidation.Location = new System.Drawing.Point(0, 405);
            this.btnSageConsolidation.MakeFirstPixelColorTransparent = false;
            this.btnSageConsolidation.Name = "btnSageConsolidation";
            this.btnSageConsolidation.ParentPanel = null;
            this.btnSageConsolidation.Size = new System.Drawing.Size(211, 75);
            this.btnSageConsolidation.SmartClick = false;
            this.btnSageConsolidation.SmartClickInterval = 200;
            this.btnSageConsolidation.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnSageConsolidation.StretchedDrawing = false;
            this.btnSageConsolidation.TabIndex = 0;
            this.btnSageConsolidation.Text = "Consolidation";
            this.btnSageConsolidation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSageConsolidation.ToolTipText = null;
            this.btnSageConsolidation.Transparent = false;
            this.btnSageConsolidation.UseVisualStyleBackColor = true;
            this.btnSageConsolidation.XtraInfo = null;
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(65)))), ((int)(((byte)(147)))));
            this.ClientSize = new System.Drawing.Size(921, 780);
            this.Controls.Add(this.BackPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMain";
            this.Text = "Main";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.BackPanel.ResumeLayout(false);
            this.WorkAreaPanel.ResumeLayout(false);
            this.ClientPanel.ResumeLayout(false);
            this.FooterPanel.ResumeLayout(false);
            this.LeftPanel.ResumeLayout(false);
            this.CommandBar.ResumeLayout(false);
            this.MainBar.ResumeLayout(false);
            this.ToolsBar.ResumeLayout(false);
            this.StockBar.ResumeLayout(false);
            this.SetupBar.ResumeLayout(false);
            this.HeaderPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
        /// <summary>
        /// Designer container for non-visual components; InitializeComponent in this class leaves
        /// it null, so the check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel BackPanel;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel LeftPanel;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel HeaderPanel;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnClose;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel GapPanel;
        private Garrorio.Studio.UI.Widgets.ccOutlookBar CommandBar;
        private Garrorio.Studio.UI.Widgets.ccBar MainBar;

        private Garrorio.Studio.UI.Widgets.ccBar ToolsBar;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnReports;

        private Garrorio.Studio.UI.Widgets.ccBar StockBar;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnProducts;

        private Garrorio.Studio.UI.Widgets.ccBar SetupBar;

        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel WorkAreaPanel;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel FooterPanel;

        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ClientPanel;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnSkills;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnEmployeeSkills;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnResources;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnPackages;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnAppointments;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnPointOfSale;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnClients;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnExit;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnExpensesEntry;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnBackup;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnEmployees;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnServices;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnProductOrdering;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnStockTaking;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnConfig;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnWalkin;

        private System.Windows.Forms.Label lblInfo;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnAttendance;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnRoster;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnWages;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnSageConsolidation;
        private Garrorio.Studio.UI.Widgets.ccOutlookButton btnLoginLogout;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnHelp;

        /// <summary>
        /// Recurring timer created by CreateLicenseTimer; it fires every 5 seconds at first and
        /// every 5 minutes after the first tick.
        /// </summary>
        private System.Windows.Forms.Timer ltimer;
        /// <summary>
        /// Backing field for FingerprintActiveX, created lazily on first read.
        /// </summary>
        private AxGrFingerXLib.AxGrFingerXCtrl factivex;

        /// <summary>
        /// Set once PrintoutReminder has handled an exit attempt, so the reminder runs at most once
        /// per session and the next exit goes straight through.
        /// </summary>
        private bool PrintoutPromptDone = false;

        /// <summary>
        /// Backing field for LoginLogoutInfo; write through the property so the button caption
        /// follows the state.
        /// </summary>
        private LoginLogoutInfoEnum loginLogoutInfo = LoginLogoutInfoEnum.Unknown;

        /// <summary>
        /// Starts true and is cleared by the first timer tick.
        /// </summary>
        private bool lfirsttime = true;
        /// <summary>
        /// Every frmBase that ShowForm has opened, in opening order; entries are not removed here,
        /// so disposed forms stay in the list and are skipped by the IsDisposed checks.
        /// </summary>
        private System.Collections.IList FormsList = new System.Collections.ArrayList();
        /// <summary>
        /// Most recent form opened by ShowForm; it hides the inherited Form.ActiveForm member
        /// inside this class.
        /// </summary>
        private System.Windows.Forms.Form ActiveForm = null;
        /// <summary>
        /// Holds the configuration dialog only while it is shown modally, so CloseAllOpenForms can
        /// also close it; it is reset to null when the dialog returns.
        /// </summary>
        private Garrorio.Studio.Extension.PluginManager.Forms.frmConfiguration ConfigForm = null;
        /// <summary>
        /// Backing field for SageEnabled, loaded from settings in InitButtons.
        /// </summary>
        private bool sageEnabled = false;

        /// <summary>
        /// Load handler registered by the designer; all runtime setup is in FormInit so it runs
        /// after the window handle exists.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
		{
            FormInit();

        }

        /// <summary>
        /// Startup sequence. The bars are arranged and styled before InitButtons sets captions and
        /// handlers. The fingerprint manager is started with this form as callback before the first
        /// child form opens. The check timer and the open-application activity come last.
        /// </summary>
        private void FormInit()
        {
            HeaderPanel.Caption = "Garrorio Studio";

            // An empty name or the literal placeholder "<Salon Name>" counts as unregistered and
            // shows purchase instructions in the footer; any other value is shown as the
            // registered owner.
            string salonName = Studio.Extension.SalonSettings.GetInstance().Name;

            if (string.IsNullOrEmpty(salonName) || salonName == "<Salon Name>")
                FooterPanel.Caption = "Unregistered Copy: If you purchased it register using Tools > Configuration > Settings > Salon Settings option";
            else
                FooterPanel.Caption = "Registered To: " + salonName;


            this.Text = "Garrorio Studio";
            ShowApplicationInfo();
            RefreshBackgroundPicture();


            #region - Toolbars buttons -
            // Lays out the four bars before SetButtonProperties restyles the buttons and
            // InitButtons sets their final captions and rearranges each bar's buttons.
            CommandBar.RearrangeBars();

            SetButtonProperties();

            InitButtons();
            #endregion

            // Passes this form as the IFingerprintCallback, so scanned prints arrive at OnGetImage
            // and OnGetTemplate below.
            GlobalUtils.InitFingerprintManager(this);

            AppUtils.CheckAutoLogout();

            // Opens the appointment book as the first child form, through the same ShowForm path
            // that the Appointments button uses.
            ShowInitialForm();
            ShowTestForm();

            // Started after the first form is shown, so its first tick arrives about 5 seconds
            // after startup.
            CreateLicenseTimer();
            // Logs the application start; PromptAndExit logs the matching ExitApplication
            // activity.
            AppUtils.GetActivityBL().RegisterActivity(BusinessLogic.Classes.ActivityType.OpenApplication);
        }
        /// <summary>
        /// Creates the ActiveX control on first read. If construction throws, the exception goes to
        /// GlobalUtils.HandleException and null is returned; the field stays null, so the next read
        /// tries again.
        /// </summary>
        public AxGrFingerXLib.AxGrFingerXCtrl FingerprintActiveX
        {
            get
            {
                if (factivex == null)
                {
                    try
                    {
                        factivex = new AxGrFingerXLib.AxGrFingerXCtrl();
                    }
                    catch (System.Exception ex)
                    {
                        GlobalUtils.HandleException(ex);
                    }
                }
                return factivex;
            }
            set { factivex = value; }
        }
        /// <summary>
        /// Builds a Windows Forms timer, whose ticks run on the UI thread, so the tick handler can
        /// close the application directly. Its tick is wired to EmployeeCountCheckTick with an
        /// initial 5000 ms interval.
        /// </summary>
        private void CreateLicenseTimer()
        {
            ltimer = new System.Windows.Forms.Timer();
            ltimer.Interval = 5000;
            ltimer.Tick += new System.EventHandler(EmployeeCountCheckTick);
            ltimer.Enabled = true;
        }

        /// <summary>
        /// Disables the timer, then closes the main form if the license check for "S" fails. It
        /// re-arms at 300000 ms (5 minutes) only for a Limited license, so any other license type
        /// stops the checks after one run.
        /// </summary>
        private void LicenseTimerTick(object sender, System.EventArgs e)
        {
            lfirsttime = false;
            LicenseUtils lu = AppUtils.GetLicenseUtils();

            ltimer.Enabled = false;
            if (!lu.IsLicenseValid("S", lfirsttime))
                this.Close();



            if (lu.LicenseInfo.Type == LicenseTypeEnum.Limited)
            {
                ltimer.Interval = 300000;
                ltimer.Enabled = true;
            }
        }

        /// <summary>
        /// Exits the application when more than 3 employees or more than 100 clients are stored;
        /// for example, 4 employees or 101 clients both trigger Application.Exit. Otherwise it
        /// resets the interval from the initial 5 seconds to 300000 ms, so the check repeats every
        /// 5 minutes.
        /// </summary>
        private void EmployeeCountCheckTick(object sender, System.EventArgs e)
        {
            lfirsttime = false;

            if ((new EmployeeDA(GlobalUtils.GetSession())).GetCountOf() > 3)
            {
                System.Windows.Forms.Application.Exit();
            }

            if ((new ClientDA(GlobalUtils.GetSession())).GetCountOf() > 100)
            {
                System.Windows.Forms.Application.Exit();
            }

            // Also runs when neither limit was exceeded; this is the step that turns the 5-second
            // first tick into the 5-minute cycle.
            ltimer.Interval = 300000;
            ltimer.Enabled = true;
        }

        /// <summary>
        /// Shows the assembly's product version in the small label at the bottom of the client
        /// panel.
        /// </summary>
        private void ShowApplicationInfo()
        {
            lblInfo.Text = "Ver: " + Application.ProductVersion.ToString();
        }

        private void ShowTestForm()
        {
        }

        /// <summary>
        /// DoEvents lets the main window finish painting before the appointment book is created and
        /// shown.
        /// </summary>
        private void ShowInitialForm()
        {
            System.Windows.Forms.Application.DoEvents();

            CheckAndShowScheduler();
        }

        /// <summary>
        /// Opens the products form only when GeneralUtils.InDevelopment() is true.
        /// </summary>
        private void ClientPanel_Click(object sender, EventArgs e)
        {
            if (Draroria.Empire.Utility.GeneralUtils.InDevelopment())
            {
                Garrorio.Studio.Forms.Setup.Products.frmProducts frm = new Garrorio.Studio.Forms.Setup.Products.frmProducts();
                frm.Execute();
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            PromptAndExit();
        }

        private void MainBar_Click(object sender, EventArgs e)
        {
            ShowTestForm();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            PromptAndExit();
        }


        /// <summary>
        /// Asks for confirmation first. On the first confirmed exit, PrintoutReminder.Check() runs;
        /// if it returns true, the flag is set and the method returns without exiting, so the user
        /// must choose Exit again. Later attempts skip the reminder, log ExitApplication, close
        /// this form and end the message loop.
        /// </summary>
        private void PromptAndExit()
        {
            if (GlobalUtils.Confirm("Are you sure you wanted to exit Garrorio Studio?"))
            {
                if (PrintoutPromptDone == false)
                {
                    if (new Garrorio.Studio.Forms.Main.Appointments.Classes.PrintoutReminder().Check())
                    {
                        PrintoutPromptDone = true;
                        return;
                    }
                }

                AppUtils.GetActivityBL().RegisterActivity(BusinessLogic.Classes.ActivityType.ExitApplication);

                // Close comes before Application.Exit, so this form's closing events run before
                // the whole application shuts down.
                this.Close();
                System.Windows.Forms.Application.Exit();
            }
        }

        /// <summary>
        /// Copies font, border style, border type and theme from btnAppointments onto every
        /// ccOutlookButton found anywhere under this form, btnAppointments included. All buttons
        /// share the one Font instance created here.
        /// </summary>
        private void SetButtonProperties()
        {
            System.Drawing.Font font = new System.Drawing.Font("Verdana", 10, System.Drawing.FontStyle.Bold);

            foreach (Control ctrl in GeneralUtils.GetControlsRecursively(this))
                if (ctrl is UI.Widgets.ccOutlookButton)
                {
                    (ctrl as UI.Widgets.ccOutlookButton).Font = font;
                    (ctrl as UI.Widgets.ccOutlookButton).BorderStyle = btnAppointments.BorderStyle;
                    (ctrl as UI.Widgets.ccOutlookButton).BorderType = btnAppointments.BorderType;
                    (ctrl as UI.Widgets.ccOutlookButton).Theme = btnAppointments.Theme;
                }
        }

        /// <summary>
        /// The setter changes btnLoginLogout's caption: "Logout" only for LoggedIn, "Login" for
        /// both LoggedOut and Unknown. btnLoginLogout_Click reads this value to decide between
        /// logout and login.
        /// </summary>
        public LoginLogoutInfoEnum LoginLogoutInfo
        {
            get { return loginLogoutInfo; }
            set
            {
                loginLogoutInfo = value;
                if (loginLogoutInfo == LoginLogoutInfoEnum.LoggedIn)
                {
                    btnLoginLogout.Caption = "Logout";
                }
                else
                {
                    btnLoginLogout.Caption = "Login";
                }
            }
        }
        private void HeaderPanel_Click(object sender, EventArgs e)
        {
            ShowAboutForm();
        }

        /// <summary>
        /// Opens the about view from a new AboutAndSplashForm; it is triggered by a click on the
        /// header panel.
        /// </summary>
        private void ShowAboutForm()
        {
            Garrorio.Studio.Forms.Misc.About.AboutAndSplashForm f = new Garrorio.Studio.Forms.Misc.About.AboutAndSplashForm();

            f.ShowAbout();
        }

        public void RefreshBackgroundPicture()
        {
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired by the designer to the "?" button in the header; shows the help menu modally
        /// through frmBase.ExecuteModal.
        /// </summary>
        private void btnHelp_Click_1(object sender, EventArgs e)
        {
            ((UI.Forms.frmBase)new Wizards.Help.Forms.HelpMenuForm()).ExecuteModal();
        }

        /// <summary>
        /// A click on the footer, which shows the registration text, opens the purchase form with
        /// FormMode.None and no entity.
        /// </summary>
        private void FooterPanel_Click(object sender, EventArgs e)
        {
            Garrorio.Studio.Windows.Forms.DemoNPurchase.PurchaseForm frm = new Garrorio.Studio.Windows.Forms.DemoNPurchase.PurchaseForm();
            frm.Execute(FormMode.None, null);
        }

        /// <summary>
        /// The designer gives the buttons their index digits as captions; this replaces them with
        /// display names and attaches each click handler. Handlers are added with +=, so each
        /// further call adds another subscription per button and every action would then run once
        /// per call.
        /// </summary>
        public void InitButtons()
        {
            MainBar.Caption = "Main";
            ToolsBar.Caption = "Tools";
            StockBar.Caption = "Stock";
            SetupBar.Caption = "Setup";

            btnAppointments.Caption = "Appointments";
            btnAppointments.Click += new EventHandler(AppointmentsClick);

            btnClients.Caption = "Clients";
            btnClients.Click += new EventHandler(ClientsClick);

            btnPointOfSale.Caption = "Point of Sale";
            btnPointOfSale.Click += new EventHandler(PointOfSaleClick);

            btnProducts.Caption = "Products";
            btnProducts.Click += new EventHandler(ProductsClick);

            btnExit.Caption = "Exit";
            // btnExit gets its Click handler here rather than from the designer; it shares
            // PromptAndExit with the header's close button.
            btnExit.Click += new EventHandler(btnExit_Click);

            btnEmployees.Caption = "Employees";
            btnEmployees.Click += new EventHandler(EmployeeClick);

            btnServices.Caption = "Services";
            btnServices.Click += new EventHandler(ServiceClick);

            btnReports.Caption = "Reports";
            btnReports.Click += new EventHandler(ReportsClick);

            btnExpensesEntry.Caption = "Enter Expense";
            btnExpensesEntry.Click += new EventHandler(ExpensesEntryClick);

            btnBackup.Caption = "Backup";
            btnBackup.Click += new EventHandler(BackupClick);

            btnConfig.Caption = "Configuration";
            btnConfig.Click += new EventHandler(ConfigClick);

            btnSkills.Caption = "Skills";
            btnSkills.Click += new EventHandler(btnSkills_Click);

            btnEmployeeSkills.Caption = "Employee Skills";
            btnEmployeeSkills.Click += new EventHandler(btnEmployeeSkills_Click);

            btnResources.Caption = "Resources";
            btnResources.Click += new EventHandler(btnResources_Click);

            btnPackages.Caption = "Packages";
            btnPackages.Click += new EventHandler(btnPackages_Click);

            btnProductOrdering.Caption = "Order";
            btnProductOrdering.Click += new EventHandler(btnProductOrdering_Click);

            btnStockTaking.Caption = "Stocktake";
            btnStockTaking.Click += new EventHandler(btnStockTaking_Click);

            btnWalkin.Caption = "Reception Manager";
            btnWalkin.Click += new EventHandler(btnWalkin_Click);

            btnRoster.Caption = "Roster";
            btnRoster.Click += new EventHandler(btnRoster_Click);

            btnWages.Caption = "Wages";
            btnWages.Click += new EventHandler(btnWages_Click);

            btnSageConsolidation.Caption = "End of Day";
            btnSageConsolidation.Click += new EventHandler(btnSageConsolidation_Click);

            // Assigning through the property also runs ShowOrHideSageConsolidationButton.
            SageEnabled = GlobalUtils.GetSettings().SageSettings.IsEnabled;

            btnLoginLogout.Caption = "Login";

            btnLoginLogout.Click += new EventHandler(btnLoginLogout_Click);

            // - Arrange the buttons -
            MainBar.RearrangeButtons();
            ToolsBar.RearrangeButtons();
            StockBar.RearrangeButtons();
            SetupBar.RearrangeButtons();


            // Asks GlobalUtils to send and fetch SMS messages, passing AfterSMSReply as the
            // callback to run once replies have been fetched.
            GlobalUtils.SendAndReceiveSMS(true, new Garrorio.Studio.Forms.Main.Appointments.SMS.AppSMSManager.AfterReplyFetched(AfterSMSReply));
        }

        public void AfterSMSReply()
        {
        }


        /// <summary>
        /// Toggles the session from the tracked state: when logged in it calls
        /// GlobalUtils.Logout(true), otherwise GlobalUtils.Login(). The displayed state changes
        /// only when something sets LoginLogoutInfo.
        /// </summary>
        private void btnLoginLogout_Click(object sender, EventArgs e)
        {
            if (LoginLogoutInfo == LoginLogoutInfoEnum.LoggedIn)
                GlobalUtils.Logout(true);
            else
                GlobalUtils.Login();
        }

        private void btnSageConsolidation_Click(object sender, EventArgs e)
        {
            this.ShowForm<frmSageConsolidation>();
        }
        private void btnWages_Click(object sender, EventArgs e)
        {
            this.ShowForm<Garrorio.Studio.Employees.Wages.Forms.frmWages>();
        }
        /// <summary>
        /// Opens the roster only when BLUtils.HasEmployees() returns true; otherwise the click does
        /// nothing here.
        /// </summary>
        private void btnRoster_Click(object sender, EventArgs e)
        {
            if (Garrorio.Studio.BusinessLogic.BLUtils.HasEmployees())
                this.ShowForm<Garrorio.Studio.Employees.Rosters.frmRoster>();
        }

        private void btnWalkin_Click(object sender, EventArgs e)
        {
            this.ShowForm<frmWalkinManager>();
        }

        private void btnStockTaking_Click(object sender, EventArgs e)
        {
            this.ShowForm<Garrorio.Studio.Stock.Stocktaking.frmStocktake>();
        }

        private void btnProductOrdering_Click(object sender, EventArgs e)
        {
            this.ShowForm<Garrorio.Studio.Stock.Ordering.frmOrderProducts>();
        }

        private void btnResources_Click(object sender, EventArgs e)
        {
            this.ShowForm<Garrorio.Studio.Forms.Setup.frmResource>();
        }
        private void btnPackages_Click(object sender, EventArgs e)
        {
            this.ShowForm<Garrorio.Studio.Forms.Setup.Packages.frmPackages>();
        }
        private void btnSkills_Click(object sender, EventArgs e)
        {
            this.ShowForm<Garrorio.Studio.Forms.Setup.frmSkills>();
        }

        #region - Show Form -
        /// <summary>
        /// Single-instance form opener. T must be a frmBase with a public parameterless
        /// constructor; otherwise the cast yields null and the later calls fail. If a live form of
        /// exactly type T is in FormsList, it is reactivated and no new one is built. Otherwise a
        /// new instance is created, and its form id decides through GlobalUtils.CanCreateForm
        /// whether it is recorded and executed or disposed at once.
        /// </summary>
        private void ShowForm<T>()
        {
            // Matches by exact runtime type, so a subclass of T does not count as already open.
            // Disposed entries are skipped through FormExists.
            foreach (UI.Forms.frmBase f in FormsList)
                if (f.GetType() == typeof(T) && FormExists(f))
                {
                    f.ReActivate();
                    return;
                }

            UI.Forms.frmBase frm = (object)(Activator.CreateInstance<T>()) as UI.Forms.frmBase;

            // The permission check needs an instance because the form id comes from GetFormId; a
            // denied form has never been shown, so it is disposed right away.
            bool canCreate = GlobalUtils.CanCreateForm(frm.GetFormId());
            if (canCreate)
            {
                FormsList.Add(frm);
                ActiveForm = frm;

                frm.Execute();
            }
            else
                frm.Dispose();

        }

        /// <summary>
        /// Same permission check as in ShowForm, for a runtime Type: the type is instantiated only
        /// to read its form id.
        /// </summary>
        private bool CanCreateForm(Type type)
        {
            UI.Forms.frmBase frm = Activator.CreateInstance(type) as UI.Forms.frmBase;
            return GlobalUtils.CanCreateForm(frm.GetFormId());
        }

        /// <summary>
        /// A form counts as open only when it is non-null and not disposed; closed forms left in
        /// FormsList fail this test.
        /// </summary>
        private bool FormExists(Form form)
        {
            return form != null && !form.IsDisposed;
        }
        #endregion

        private void EmployeeClick(object sender, System.EventArgs e)
        {
            this.ShowForm<Studio.Forms.Setup.Employees.frmEmployeesList>();

        }

        private void ServiceClick(object sender, System.EventArgs e)
        {
            this.ShowForm<Studio.Forms.Setup.frmServices>();
        }


        private void AppointmentsClick(object sender, System.EventArgs e)
        {
            CheckAndShowScheduler();
        }
        /// <summary>
        /// Used both at startup and by the Appointments button, so both paths reuse one appointment
        /// book instance while it is open.
        /// </summary>
        private void CheckAndShowScheduler()
        {
            this.ShowForm<frmAppointmentBook>();
        }
        private void ClientsClick(object sender, System.EventArgs e)
        {
            this.ShowForm<Studio.Forms.Setup.frmClients>();
        }

        private void ProductsClick(object sender, System.EventArgs e)
        {
            this.ShowForm<Studio.Forms.Setup.Products.frmProducts>();
        }
        private void PointOfSaleClick(object sender, System.EventArgs e)
        {
            this.ShowForm<frmPointOfSale>();
        }
        private void ReportsClick(object sender, System.EventArgs e)
        {
            this.ShowForm<Forms.Tools.frmReports>();
        }
        private void ExpensesEntryClick(object sender, System.EventArgs e)
        {
            this.ShowForm<Forms.Tools.frmExpenses>();
        }
        private void BackupClick(object sender, System.EventArgs e)
        {
            this.ShowForm<Forms.Misc.frmBackup>();
        }
        /// <summary>
        /// The configuration dialog is modal and kept out of FormsList. The permission check uses
        /// the type, so no instance is built when access is denied.
        /// </summary>
        private void ConfigClick(object sender, System.EventArgs e)
        {
            if (GlobalUtils.CanCreateForm<Studio.Extension.PluginManager.Forms.frmConfiguration>())
            {
                ConfigForm = new Studio.Extension.PluginManager.Forms.frmConfiguration();
                ConfigForm.ExecuteModal();

                // Cleared after the modal loop returns, so CloseAllOpenForms only touches the
                // dialog while it is actually open.
                ConfigForm = null;
            }
        }
        private void btnEmployeeSkills_Click(object sender, EventArgs e)
        {
            this.ShowForm<frmEmployeeSkills>();
        }

        /// <summary>
        /// The attendance dialog opens at the top-left position and is disposed by the using block
        /// once Execute returns.
        /// </summary>
        private void btnAttendance_Click(object sender, EventArgs e)
        {
            using (Garrorio.Studio.Employees.Attendances.frmEmployeeAttendance frm = new Garrorio.Studio.Employees.Attendances.frmEmployeeAttendance())
            {
                frm.Execute(UI.Constants.PopupStartLocationEnum.TopLeft);
            }
        }

        #region - IInteractBack implements -
        /// <summary>
        /// Callers read the stored flag; setting it also runs ShowOrHideSageConsolidationButton.
        /// </summary>
        public bool SageEnabled
        {
            get
            {
                return sageEnabled;
            }
            set
            {
                sageEnabled = value;
                ShowOrHideSageConsolidationButton();
            }
        }

        private void ShowOrHideSageConsolidationButton()
        {
        }

        /// <summary>
        /// Gives child forms the panel to the right of the command bar that fills the work area.
        /// </summary>
        public Panel GetClientPanel()
        {
            return ClientPanel;
        }


        public bool IsSuperAdminLoggedIn()
        {
            return GlobalUtils.IsSuperAdminLoggedIn();
        }

        public System.Collections.IList GetFormsList()
        {
            return FormsList;
        }

        public string GetApplicationTitle()
        {
            return "Garrorio Studio";

        }

        /// <summary>
        /// Width is the primary screen's working-area width minus the command bar width. Height is
        /// this form's height minus the header and footer heights. Example: a 1920-pixel working
        /// area and the 211-pixel bar give 1709; with the form at its 780 designer height, the
        /// 27-pixel header and the 26-pixel footer, the height is 780 - 27 - 26 = 727.
        /// </summary>
        public System.Drawing.Size GetClientSize()
        {
            System.Drawing.Size size = new System.Drawing.Size();
            size.Width = Screen.PrimaryScreen.WorkingArea.Width - MainBar.Size.Width;
            size.Height = this.Height - HeaderPanel.Size.Height - FooterPanel.Size.Height;

            return size;
        }

        /// <summary>
        /// Top-left corner for child forms: X is the command bar width (211 in the designer
        /// layout), Y is the bottom of the header panel (0 + 27 = 27).
        /// </summary>
        public System.Drawing.Point GetClientPoint()
        {
            System.Drawing.Point pt = new System.Drawing.Point();
            pt.X = MainBar.Width;
            pt.Y = HeaderPanel.Top + HeaderPanel.Height;

            return pt;
        }

        #endregion


        #region - IProMainForm implements -
        /// <summary>
        /// From here the message, confirmation, theme, logging and form-reference members pass
        /// straight through to GlobalUtils, so every plugin reaches the same shared services
        /// through this form.
        /// </summary>
        public void Info(string Message)
        {
            GlobalUtils.Info(Message);
        }

        public void Warn(string Message)
        {
            GlobalUtils.Warn(Message);
        }

        public void InDevMsg(string Message)
        {
            GlobalUtils.InDevMessageBox(Message);
        }

        public void Errr(string Message)
        {
            GlobalUtils.Errr(Message);
        }

        public void Info(string Message, string HelpText)
        {
            GlobalUtils.Info(Message, HelpText);
        }

        public void Info(string Message, string HelpText, string BlinkingText)
        {
            GlobalUtils.Info(Message, HelpText, BlinkingText);
        }

        public void Warn(string Message, string HelpText)
        {
            GlobalUtils.Warn(Message, HelpText);
        }

        public void Errr(string Message, string HelpText)
        {
            GlobalUtils.Errr(Message, HelpText);
        }

        public bool Confirm(string Message)
        {
            return GlobalUtils.Confirm(Message);
        }

        public bool Confirm(string Message, string HelpText)
        {
            return GlobalUtils.Confirm(Message, HelpText);
        }

        public bool ConfirmDelete()
        {
            return GlobalUtils.ConfirmDelete();
        }

        public string GetDbFilename()
        {
            return GlobalUtils.GetDbManager().Filename;
        }

        public void HandleException(Exception ex)
        {
            GlobalUtils.HandleException(ex);
        }

        public void HandleException(string friendlyMessage, Exception ex)
        {
            GlobalUtils.HandleException(friendlyMessage, ex);
        }

        /// <summary>
        /// Calls ToString on obj, so a null argument throws a NullReferenceException before
        /// anything is logged.
        /// </summary>
        public void WriteLog(object obj)
        {
            GlobalUtils.WriteLog(obj.ToString());
        }

        public void ApplyTheme(Form form, FormType type)
        {
            GlobalUtils.ApplyTheme(form, type);
        }

        public void ApplyTheme(Control control)
        {
            GlobalUtils.ApplyTheme(control);
        }


        public Garrorio.Studio.Themes.IThemeProvider GetCurrentTheme()
        {
            return GlobalUtils.GetThemeManager().CurrentTheme;
        }

        public Garrorio.Studio.Themes.ThemeManager GetThemeManager()
        {
            return GlobalUtils.GetThemeManager();
        }

        public void ThemeChanged(Garrorio.Studio.Themes.IThemeProvider theme)
        {
            GlobalUtils.ThemeChanged(theme);
        }

        public void FormCreated(Form form)
        {
            GlobalUtils.FormCreated(form);
        }

        public void RemoveFormReference(Form form)
        {
            GlobalUtils.RemoveFormReference(form);
        }


        public Form GetMainForm()
        {
            return this;
        }
        #endregion


        #region IStockFormManager Members

        /// <summary>
        /// Maps a dialog name to a new instance of that dialog. Both "frmNewCompany" and
        /// "frmNewBrand" give frmNewCompany, and any name not listed gives null, which callers must
        /// check. Matching is exact and case-sensitive.
        /// </summary>
        public UI.Forms.frmBaseDialog GetDialogForm(string formName)
        {
            if (formName == "frmNewSupplier")
                return new Studio.Forms.Stock.frmNewSupplier();
            else if (formName == "frmNewProductCategory")
                return new Studio.Forms.Stock.frmNewProductCategory();
            else if (formName == "frmNewCompany" || formName == "frmNewBrand")
                return new Studio.Forms.Stock.frmNewCompany();
            else if (formName == "frmNewExpenseCategory")
                return new Studio.Forms.Setup.frmNewExpenseCategory();
            else if (formName == "frmNewLine")
                return new Studio.Forms.Stock.frmNewLine();
            else if (formName == "frmNewServiceCategory")
                return new Studio.Forms.Setup.frmNewServiceCategory();
            else if (formName == "frmNewServiceGroup")
                return new Studio.Forms.Setup.Services.frmNewServiceGroup();
            else if (formName == "frmNewLevel")
                return new Studio.Forms.Setup.Employees.Entry.frmNewLevel();
            else if (formName == "frmNewOccupation")
                return new Studio.Forms.Setup.Clients.Occupation.frmNewOccupation();
            else
                return null;
        }
        #endregion

        #region - IEmployeeManager Members -
        /// <summary>
        /// Opens the employee list in Select mode. If the user picks an employee, the selection is
        /// cast to Employee and true is returned. Cancelling sets employee to null and returns
        /// false. The list form is disposed in both cases.
        /// </summary>
        public bool GetEmployee(out Entity.Employee employee)
        {
            using (Studio.Forms.Others.frmEmployeesList frmEmps = new Studio.Forms.Others.frmEmployeesList())
            {
                object emp_ = null;
                if (frmEmps.Execute(FormMode.Select, null, out emp_))
                {
                    employee = (Entity.Employee)emp_;
                    return true;
                }
            }

            employee = null;
            return false;
        }
        #endregion

        #region - IEntityValidator implement -
        public void SetIsExistValidator<TDataAccess, TEntity>(object find, string property, UI.Constants.FormMode mode)
        {
            Studio.Classes.Validation.CustomValidators.IsExistValidator isExistValidator = new Studio.Classes.Validation.CustomValidators.IsExistValidator();
            isExistValidator.SetClass<TDataAccess, TEntity>(find, property, mode);
        }

        /// <summary>
        /// Returns the result of EntityValidation&lt;TEntity&gt;.ValidateEntity unchanged: true
        /// when the entity passes, false otherwise.
        /// </summary>
        public bool ValidateEntity<TEntity>(object entity)
        {
            Studio.Classes.Validation.EntityValidation<TEntity> entityValidation = new Studio.Classes.Validation.EntityValidation<TEntity>();

            if (!entityValidation.ValidateEntity(entity))
                return false;
            else
                return true;
        }
        #endregion


        #region - ISaveManager implement -
        public UI.Themes.Theme GetButtonTheme()
        {
            return GlobalUtils.GetThemeManager().CurrentTheme.GetButtonTheme();
        }

        /// <summary>
        /// Closes the first live form in FormsList whose Name equals FormName, using CloseForm. It
        /// returns true whether or not a match was found, so the result carries no information.
        /// </summary>
        public bool CloseDependentForm(string FormName)
        {
            UI.Forms.frmBase frm = null;

            foreach (UI.Forms.frmBase f in FormsList)
            {
                if (f != null && !f.IsDisposed && f.Name.Equals(FormName))
                {
                    frm = f;
                    break;
                }
            }

            if (frm != null)
                frm.CloseForm();

            return true;
        }

        /// <summary>
        /// Closes every live form that ShowForm opened, then the modal configuration dialog if it
        /// is open. It returns true in every case.
        /// </summary>
        public bool CloseAllOpenForms()
        {
            foreach (UI.Forms.frmBase f in FormsList)
                if (f != null && !f.IsDisposed)
                    f.Close();

            if (ConfigForm != null)
                ConfigForm.Close();

            return true;
        }
        #endregion



        #region - ISalonSystemAccess implement -

        public RalriNix.RalriNixSession GetSession()
        {
            return GlobalUtils.GetSession();
        }

        public Accounting.Sage.Client.SageManagerLocal GetSageManagerLocal()
        {
            return GlobalUtils.GetSageManagerLocal();
        }

        public Studio.Extension.Settings GetSettings()
        {
            return GlobalUtils.GetSettings();
        }
        #endregion


        #region - IAppointmentLinkManager - 
        /// <summary>
        /// Gives the last closing balance recorded through SageBL, read from a fresh SageBL
        /// instance on each call.
        /// </summary>
        public double GetClosingBalance()
        {
            return new Studio.BusinessLogic.SageBL().GetLastClosingBalance();
        }
        #endregion


        #region - ISecurityManager -
        public bool CanCreateForm<T>()
        {
            return GlobalUtils.CanCreateForm<T>();
                
        }

        public bool CanCreateForm(string formid)
        {
            return GlobalUtils.CanCreateForm(formid);
        }

        public string PromptAdministrativePIN()
        {
            return GlobalUtils.PromptAdministrativePIN();
        }
        #endregion

        #region - Holiday Manager -
        public bool IsHoliday(DateTime date)
        {
            return GlobalUtils.IsHoliday(date);
        }
        #endregion

        #region - IEmployeeSecurityManager - 
        /// <summary>
        /// Exposes the employee that GlobalUtils currently holds as logged in; it may be null when
        /// no one is logged in.
        /// </summary>
        public Entity.Employee GetCurrentLoggedInEmployee()
        {
            return GlobalUtils.CurrentLoggedInEmployee;
        }

        public bool CheckAdministrativePIN()
        {
            return GlobalUtils.CheckAdministrativePIN();
        }

        public bool PromptUserLogin()
        {
            return GlobalUtils.Login();
        }
        #endregion

        #region - IUIClient -
        public UI.Themes.Theme GetLabelTheme()
        {
            return GlobalUtils.GetThemeManager().CurrentTheme.GetWorkAreaTheme();
        }
        #endregion

        #region - ILog -
        public void WriteLog(string message)
        {
            GlobalUtils.WriteLog(message);
        }
        public void WriteFingerprintLog(string message)
        {
            GlobalUtils.WriteFingerprintLog(message);
        }
        #endregion



        public Draroria.Empire.Biometrics.Fingerprint.FingerprintManager GetFingerprintManager()
        {
            return GlobalUtils.GetFingerprintManager();
        }

        /// <summary>
        /// Refreshes the appointment screen only when one is registered and not disposed. Its
        /// RefreshData method is called by name through GeneralUtils.InvokeMethod, so renaming that
        /// method would break this call without any compile error.
        /// </summary>
        public void RefreshAppointmentScreen()
        {
            if (GlobalUtils.ActiveAppoinmentScreen != null && !GlobalUtils.ActiveAppoinmentScreen.IsDisposed)
            {
                Draroria.Empire.Utility.GeneralUtils.InvokeMethod(GlobalUtils.ActiveAppoinmentScreen, "RefreshData");
            }
        }

        public bool IsSMSEnabled()
        {
            return false;
        }

        public void ShowDemoInfo(string message)
        {
            GlobalUtils.ShowDemoInfo(message);
        }

        /// <summary>
        /// Looks up the salon name for an email address through the GarrorioWeb GetCustomerInfo
        /// client and returns its result as is.
        /// </summary>
        public string GetSalonNameByEmail(string email)
        {
            Garrorio.Studio.Windows.GarrorioWeb.GetCustomerInfo getCustomer = new Windows.GarrorioWeb.GetCustomerInfo();
            string res = getCustomer.GetSalonNameByEmail(email);

            return res;
        }

        public void AddLog(string message)
        {
            GlobalUtils.WriteFingerprintLog(message);
        }
        /// <summary>
        /// Images go only to the registered listener; when none is registered, they are dropped.
        /// </summary>
        public void OnGetImage(System.Drawing.Image image)
        {
            if (fplistener != null)
                fplistener.OnGetImage(image);
        }

        /// <summary>
        /// A registered listener, such as a screen that enrolls fingerprints, gets the template
        /// directly. With no listener, the template is used to identify an employee and switch the
        /// session to them.
        /// </summary>
        public void OnGetTemplate(Draroria.Empire.Biometrics.Fingerprint.Classes.FingerprintTemplate template)
        {
            if (fplistener != null)
                fplistener.OnGetTemplate(template);
            else
            {
                // Without a fingerprint manager, no matching is possible and the template is
                // ignored.
                Draroria.Empire.Biometrics.Fingerprint.FingerprintManager fpman = GlobalUtils.GetFingerprintManager();

                if (fpman != null)
                {
                    EmployeeDA empDA = new EmployeeDA(GlobalUtils.GetSession());
                    IList employees = empDA.GetActiveStylists();
                    // Only active stylists that have a stored template are compared, in the order
                    // GetActiveStylists returns them; the first match wins.
                    foreach (Garrorio.Studio.Entity.Employee emp in employees)
                    {
                        if (emp.HasFingerprint())
                        {
                            if (fpman.IsMatch(emp.FingerprintTemplate, template))
                            {
                                // The matched employee is logged in only when
                                // GlobalUtils.Logout(false) returns true; otherwise the current
                                // session stays.
                                if (GlobalUtils.Logout(false))
                                    GlobalUtils.Login(emp);

                                // Returns after the first match whether or not the login happened,
                                // so later stylists are never compared. When no employee matches,
                                // nothing changes.
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Holds one listener at a time; registering a new one replaces the previous one, which
        /// then stops getting images and templates.
        /// </summary>
        public void RegisterFingerprintListener(Draroria.Empire.Biometrics.Fingerprint.Interfaces.IFingerprintActiveListener listener)
        {
            fplistener = listener;
        }

        public void UnregisterFingerprintListener()
        {
            fplistener = null;
        }
        /// <summary>
        /// The current fingerprint listener, or null; when it is null, OnGetTemplate switches to
        /// employee identification and OnGetImage drops images.
        /// </summary>
        private IFingerprintActiveListener fplistener = null;
    }
}
