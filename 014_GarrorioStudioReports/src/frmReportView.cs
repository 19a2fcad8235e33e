/*
 * Shows a local report in an embedded ReportViewer whose built-in toolbar is hidden, and supplies
 * its own paging, zoom, print, print-layout, export and close controls. A caller hands
 * ExecuteReport the report resource name, a list of data sources and optional parameters. That
 * method loads them into the viewer, refreshes it and starts at 100% zoom. The page caption is
 * rewritten on every navigation and render event. Export is blocked unless HasData was set while
 * the data sources were loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;

using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Reports;
using Garrorio.Studio.UI.Forms;
using System.Collections;
using Garrorio.Studio.Reports.Core;
using Garrorio.Studio.Reports.Core.Misc;




namespace Garrorio.Studio.Reports
{
    public class frmReportView : frmBase
    {

        // ---

        #region Designer Members

        public Microsoft.Reporting.WinForms.ReportViewer Viewer;
        private Garrorio.Studio.UI.Widgets.ccTitlePanel ccTitlePanel1;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ccWorkAreaPanel1;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ccWorkAreaPanel2;
        private Garrorio.Studio.UI.Widgets.ccLabel lblCurrentPage;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnFirst;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnNext;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnPrev;
        private Garrorio.Studio.UI.Widgets.ccToggleButton btnPrintLayout;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnLast;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnClose;
        private System.Windows.Forms.Panel panel5;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel4;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbZoom;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnPrint;
        private Garrorio.Studio.UI.Controls.DropDownButton dropDownButton1;
        private frmProgress ProgressForm;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Private Members

        /// <summary>
        /// Set in ExecuteReport and read only by the export handler to decide whether exporting is
        /// allowed; it starts false.
        /// </summary>
        private bool HasData = false;
        
        #endregion

        // ---

        #region Constructor

        public frmReportView()
        {
            InitializeComponent();
        }
        
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportView));
            this.Viewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.ccTitlePanel1 = new Garrorio.Studio.UI.Widgets.ccTitlePanel();
            this.ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.dropDownButton1 = new Garrorio.Studio.UI.Controls.DropDownButton();
            this.btnClose = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbZoom = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.btnPrint = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnPrintLayout = new Garrorio.Studio.UI.Widgets.ccToggleButton();
            this.btnLast = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnNext = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.ccWorkAreaPanel2 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.lblCurrentPage = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.btnPrev = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnFirst = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.ccWorkAreaPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.ccWorkAreaPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Viewer
            // 
            this.Viewer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Viewer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            reportDataSource1.Name = "Salon_Sales_Entities_Employee";
            reportDataSource1.Value = null;
            this.Viewer.LocalReport.DataSources.Add(reportDataSource1);
            this.Viewer.LocalReport.ReportEmbeddedResource = "";
            this.Viewer.Location = new System.Drawing.Point(5, 93);
            this.Viewer.Name = "Viewer";
            this.Viewer.ShowContextMenu = false;
            this.Viewer.ShowFindControls = false;
            this.Viewer.ShowRefreshButton = false;
            this.Viewer.ShowToolBar = false;
            this.Viewer.Size = new System.Drawing.Size(790, 533);
            this.Viewer.TabIndex = 11;
            this.Viewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
            this.Viewer.ZoomPercent = 12;
            this.Viewer.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.Viewer_RenderingComplete);
            this.Viewer.PageNavigation += new Microsoft.Reporting.WinForms.PageNavigationEventHandler(this.Viewer_PageNavigation);
            // 
            // ccTitlePanel1
            // 
            this.ccTitlePanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccTitlePanel1.BorderWidth = 4;
            this.ccTitlePanel1.Caption = "Report";
            this.ccTitlePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccTitlePanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccTitlePanel1.GradientAngle = 90;
            this.ccTitlePanel1.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.ccTitlePanel1.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.ccTitlePanel1.Location = new System.Drawing.Point(5, 5);
            this.ccTitlePanel1.Name = "ccTitlePanel1";
            this.ccTitlePanel1.Size = new System.Drawing.Size(790, 27);
            this.ccTitlePanel1.TabIndex = 12;
            this.ccTitlePanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccTitlePanel1.ToolTipText = null;
            this.ccTitlePanel1.Transparent = false;
            this.ccTitlePanel1.XtraInfo = null;
            // 
            // ccWorkAreaPanel1
            // 
            this.ccWorkAreaPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccWorkAreaPanel1.BorderWidth = 4;
            this.ccWorkAreaPanel1.Caption = "";
            this.ccWorkAreaPanel1.Controls.Add(this.dropDownButton1);
            this.ccWorkAreaPanel1.Controls.Add(this.btnClose);
            this.ccWorkAreaPanel1.Controls.Add(this.panel5);
            this.ccWorkAreaPanel1.Controls.Add(this.btnPrint);
            this.ccWorkAreaPanel1.Controls.Add(this.btnPrintLayout);
            this.ccWorkAreaPanel1.Controls.Add(this.btnLast);
            this.ccWorkAreaPanel1.Controls.Add(this.btnNext);
            this.ccWorkAreaPanel1.Controls.Add(this.ccWorkAreaPanel2);
            this.ccWorkAreaPanel1.Controls.Add(this.btnPrev);
            this.ccWorkAreaPanel1.Controls.Add(this.btnFirst);
            this.ccWorkAreaPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccWorkAreaPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel1.GradientAngle = 0;
            this.ccWorkAreaPanel1.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.ccWorkAreaPanel1.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.ccWorkAreaPanel1.Location = new System.Drawing.Point(5, 32);
            this.ccWorkAreaPanel1.Name = "ccWorkAreaPanel1";
            this.ccWorkAreaPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.ccWorkAreaPanel1.Size = new System.Drawing.Size(790, 61);
            this.ccWorkAreaPanel1.TabIndex = 13;
            this.ccWorkAreaPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccWorkAreaPanel1.ToolTipText = null;
            this.ccWorkAreaPanel1.Transparent = false;
            this.ccWorkAreaPanel1.XtraInfo = null;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Caption = "Export";
            this.dropDownButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dropDownButton1.DropDownWidth = 0;
            this.dropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton1.Image")));
            this.dropDownButton1.ImageOnly = true;
            this.dropDownButton1.Items = null;
            this.dropDownButton1.Location = new System.Drawing.Point(522, 3);
            this.dropDownButton1.Margin = new System.Windows.Forms.Padding(4);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(75, 55);
            this.dropDownButton1.TabIndex = 20;
            this.dropDownButton1.ItemClick += new Garrorio.Studio.UI.Controls.DropDownButton.ItemClicked(this.dropDownButton1_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnClose.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnClose.BorderWidth = 4;
            this.btnClose.Caption = "";
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnClose.GradientAngle = 0;
            this.btnClose.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.btnClose.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClose.ImageHeight = 22;
            this.btnClose.ImageOnly = true;
            this.btnClose.ImageTopPadding = 0;
            this.btnClose.ImageWidth = 24;
            this.btnClose.Location = new System.Drawing.Point(733, 3);
            this.btnClose.MakeFirstPixelColorTransparent = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.ParentPanel = null;
            this.btnClose.Size = new System.Drawing.Size(54, 55);
            this.btnClose.SmartClick = false;
            this.btnClose.SmartClickInterval = 200;
            this.btnClose.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnClose.StretchedDrawing = true;
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "ccImageButton7";
            this.btnClose.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnClose.ToolTipText = "";
            this.btnClose.Transparent = true;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.XtraInfo = null;
            this.btnClose.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ccGradientPanel4);
            this.panel5.Controls.Add(this.cmbZoom);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(381, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(141, 55);
            this.panel5.TabIndex = 17;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "Zoom";
            this.ccGradientPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(140, 154, 165);
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(148, 162, 173);
            this.ccGradientPanel4.Location = new System.Drawing.Point(0, 0);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(141, 17);
            this.ccGradientPanel4.TabIndex = 13;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.ToolTipText = null;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // cmbZoom
            // 
            this.cmbZoom.BindingProperty = null;
            this.cmbZoom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmbZoom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZoom.EntityStartsAt = 0;
            this.cmbZoom.FirstItemIsDataItem = false;
            this.cmbZoom.FormattingEnabled = true;
            this.cmbZoom.GradientColor1 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.cmbZoom.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.cmbZoom.ItemHeight = 32;
            this.cmbZoom.Items.AddRange(new object[] {
            "Whole Page",
            "Page Width",
            "500%",
            "200%",
            "100%",
            "75%",
            "50%",
            "25%"});
            this.cmbZoom.Location = new System.Drawing.Point(0, 17);
            this.cmbZoom.Name = "cmbZoom";
            this.cmbZoom.Size = new System.Drawing.Size(141, 38);
            this.cmbZoom.TabIndex = 7;
            this.cmbZoom.XtraInfo = null;
            this.cmbZoom.SelectedIndexChanged += new System.EventHandler(this.cmbZoom_SelectedIndexChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPrint.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnPrint.BorderWidth = 4;
            this.btnPrint.Caption = "";
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnPrint.GradientAngle = 0;
            this.btnPrint.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.btnPrint.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPrint.ImageHeight = 24;
            this.btnPrint.ImageOnly = true;
            this.btnPrint.ImageTopPadding = 0;
            this.btnPrint.ImageWidth = 22;
            this.btnPrint.Location = new System.Drawing.Point(327, 3);
            this.btnPrint.MakeFirstPixelColorTransparent = false;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ParentPanel = null;
            this.btnPrint.Size = new System.Drawing.Size(54, 55);
            this.btnPrint.SmartClick = false;
            this.btnPrint.SmartClickInterval = 200;
            this.btnPrint.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnPrint.StretchedDrawing = false;
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "ccImageButton7";
            this.btnPrint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPrint.ToolTipText = "Print";
            this.btnPrint.Transparent = true;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.XtraInfo = null;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintLayout
            // 
            this.btnPrintLayout.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPrintLayout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPrintLayout.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnPrintLayout.BorderWidth = 4;
            this.btnPrintLayout.Caption = "";
            this.btnPrintLayout.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrintLayout.Down = false;
            this.btnPrintLayout.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnPrintLayout.GradientAngle = 0;
            this.btnPrintLayout.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.btnPrintLayout.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.btnPrintLayout.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintLayout.Image")));
            this.btnPrintLayout.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPrintLayout.ImageHeight = 24;
            this.btnPrintLayout.ImageOnly = true;
            this.btnPrintLayout.ImageTopPadding = 0;
            this.btnPrintLayout.ImageWidth = 22;
            this.btnPrintLayout.Location = new System.Drawing.Point(273, 3);
            this.btnPrintLayout.MakeFirstPixelColorTransparent = true;
            this.btnPrintLayout.Name = "btnPrintLayout";
            this.btnPrintLayout.ParentPanel = null;
            this.btnPrintLayout.Size = new System.Drawing.Size(54, 55);
            this.btnPrintLayout.SmartClick = false;
            this.btnPrintLayout.SmartClickInterval = 200;
            this.btnPrintLayout.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnPrintLayout.StretchedDrawing = false;
            this.btnPrintLayout.TabIndex = 6;
            this.btnPrintLayout.Text = "ccImageButton6";
            this.btnPrintLayout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPrintLayout.ToolTipText = "Print Preview";
            this.btnPrintLayout.Transparent = true;
            this.btnPrintLayout.UseVisualStyleBackColor = true;
            this.btnPrintLayout.XtraInfo = null;
            this.btnPrintLayout.Click += new System.EventHandler(this.btnPrintLayout_Click);
            // 
            // btnLast
            // 
            this.btnLast.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnLast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnLast.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnLast.BorderWidth = 4;
            this.btnLast.Caption = "";
            this.btnLast.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLast.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnLast.GradientAngle = 0;
            this.btnLast.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.btnLast.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnLast.ImageHeight = 24;
            this.btnLast.ImageOnly = true;
            this.btnLast.ImageTopPadding = 0;
            this.btnLast.ImageWidth = 22;
            this.btnLast.Location = new System.Drawing.Point(219, 3);
            this.btnLast.MakeFirstPixelColorTransparent = true;
            this.btnLast.Name = "btnLast";
            this.btnLast.ParentPanel = null;
            this.btnLast.Size = new System.Drawing.Size(54, 55);
            this.btnLast.SmartClick = false;
            this.btnLast.SmartClickInterval = 200;
            this.btnLast.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnLast.StretchedDrawing = false;
            this.btnLast.TabIndex = 5;
            this.btnLast.Text = "ccImageButton5";
            this.btnLast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnLast.ToolTipText = "Move Last";
            this.btnLast.Transparent = false;
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.XtraInfo = null;
            this.btnLast.Click += new System.EventHandler(this.BtnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnNext.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnNext.BorderWidth = 4;
            this.btnNext.Caption = "";
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNext.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnNext.GradientAngle = 0;
            this.btnNext.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.btnNext.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnNext.ImageHeight = 24;
            this.btnNext.ImageOnly = true;
            this.btnNext.ImageTopPadding = 0;
            this.btnNext.ImageWidth = 22;
            this.btnNext.Location = new System.Drawing.Point(165, 3);
            this.btnNext.MakeFirstPixelColorTransparent = false;
            this.btnNext.Name = "btnNext";
            this.btnNext.ParentPanel = null;
            this.btnNext.Size = new System.Drawing.Size(54, 55);
            this.btnNext.SmartClick = false;
            this.btnNext.SmartClickInterval = 200;
            this.btnNext.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnNext.StretchedDrawing = false;
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "ccImageButton3";
            this.btnNext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnNext.ToolTipText = "Move Next";
            this.btnNext.Transparent = true;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.XtraInfo = null;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // ccWorkAreaPanel2
            // 
            this.ccWorkAreaPanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ccWorkAreaPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccWorkAreaPanel2.BorderWidth = 0;
            this.ccWorkAreaPanel2.Caption = "";
            this.ccWorkAreaPanel2.Controls.Add(this.lblCurrentPage);
            this.ccWorkAreaPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ccWorkAreaPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel2.GradientAngle = 0;
            this.ccWorkAreaPanel2.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.ccWorkAreaPanel2.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.ccWorkAreaPanel2.Location = new System.Drawing.Point(111, 3);
            this.ccWorkAreaPanel2.Name = "ccWorkAreaPanel2";
            this.ccWorkAreaPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.ccWorkAreaPanel2.Size = new System.Drawing.Size(54, 55);
            this.ccWorkAreaPanel2.TabIndex = 2;
            this.ccWorkAreaPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccWorkAreaPanel2.ToolTipText = null;
            this.ccWorkAreaPanel2.Transparent = false;
            this.ccWorkAreaPanel2.XtraInfo = null;
            // 
            // lblCurrentPage
            // 
            this.lblCurrentPage.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentPage.Caption = "";
            this.lblCurrentPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentPage.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblCurrentPage.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentPage.Location = new System.Drawing.Point(10, 10);
            this.lblCurrentPage.Name = "lblCurrentPage";
            this.lblCurrentPage.Size = new System.Drawing.Size(30, 31);
            this.lblCurrentPage.TabIndex = 0;
            this.lblCurrentPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCurrentPage.ToolTipText = null;
            // 
            // btnPrev
            // 
            this.btnPrev.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPrev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPrev.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnPrev.BorderWidth = 4;
            this.btnPrev.Caption = "";
            this.btnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrev.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnPrev.GradientAngle = 0;
            this.btnPrev.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.btnPrev.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev.Image")));
            this.btnPrev.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPrev.ImageHeight = 24;
            this.btnPrev.ImageOnly = true;
            this.btnPrev.ImageTopPadding = 0;
            this.btnPrev.ImageWidth = 22;
            this.btnPrev.Location = new System.Drawing.Point(57, 3);
            this.btnPrev.MakeFirstPixelColorTransparent = false;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.ParentPanel = null;
            this.btnPrev.Size = new System.Drawing.Size(54, 55);
            this.btnPrev.SmartClick = false;
            this.btnPrev.SmartClickInterval = 200;
            this.btnPrev.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnPrev.StretchedDrawing = false;
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "ccImageButton2";
            this.btnPrev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPrev.ToolTipText = "Move Previous";
            this.btnPrev.Transparent = true;
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.XtraInfo = null;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnFirst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnFirst.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnFirst.BorderWidth = 4;
            this.btnFirst.Caption = "";
            this.btnFirst.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFirst.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnFirst.GradientAngle = 0;
            this.btnFirst.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.btnFirst.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.btnFirst.Image = ((System.Drawing.Image)(resources.GetObject("btnFirst.Image")));
            this.btnFirst.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnFirst.ImageHeight = 24;
            this.btnFirst.ImageOnly = true;
            this.btnFirst.ImageTopPadding = 0;
            this.btnFirst.ImageWidth = 22;
            this.btnFirst.Location = new System.Drawing.Point(3, 3);
            this.btnFirst.MakeFirstPixelColorTransparent = false;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.ParentPanel = null;
            this.btnFirst.Size = new System.Drawing.Size(54, 55);
            this.btnFirst.SmartClick = false;
            this.btnFirst.SmartClickInterval = 200;
            this.btnFirst.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnFirst.StretchedDrawing = false;
            this.btnFirst.TabIndex = 0;
            this.btnFirst.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnFirst.ToolTipText = "Move First";
            this.btnFirst.Transparent = false;
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.XtraInfo = null;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // frmReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 631);
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.ccWorkAreaPanel1);
            this.Controls.Add(this.ccTitlePanel1);
            this.Name = "frmReportView";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "frmReportView";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ccWorkAreaPanel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ccWorkAreaPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Private Methods


        public void ExecuteReport(string ReportFilename, 
            IList datasource, 
            string datasourcename,
            string displayname, 
            params ReportParameter[] parameterlist)
        {
            // This overload ignores all of its arguments and loads nothing into the viewer; it
            // only passes a notice to the interact-back interface.
            ReportUtils.GetInteractBackInterface().ShowDemoInfo("Report Printing is not allowed in Demo version!");
        }

        public void ExecuteReport(string reportfilename,
            IList reportdatasourcelist,
            string displayname,
            params ReportParameter[] parameterlist)
        {
            // Execute is called before any data source is attached; the rest of this method
            // assumes it has already run.
            Execute();

            foreach (ReportDataSource rds in reportdatasourcelist)
            {
                Viewer.LocalReport.DataSources.Add(rds);
                // The flag is ORed across sources, so one non-empty list is enough: with an empty
                // list and a 3-row list, it ends true. A value that is not an IList, such as a
                // DataTable, never sets it.
                HasData |= rds.Value is IList && ((IList)rds.Value).Count > 0;
            }

            Viewer.LocalReport.ReportEmbeddedResource = reportfilename;
            Viewer.LocalReport.DisplayName = displayname;

            // A null array skips SetParameters; an empty array is still passed through.
            if (parameterlist != null)
                Viewer.LocalReport.SetParameters(parameterlist);


            Viewer.RefreshReport();
            // Setting SelectedIndex raises SelectedIndexChanged only when the index actually
            // changes, so ZoomPage is also called directly to cover a combo that already shows
            // 100%.
            cmbZoom.SelectedIndex = 4;
            ZoomPage(4);
        }

        private void ShowCurrentpage()
        {
            // Produces text such as "3/10", with the viewer's current page first and the rendered
            // total second.
            lblCurrentPage.Caption = Viewer.CurrentPage.ToString() + "/" +
            Viewer.LocalReport.GetTotalPages();
        }

        protected override void FormInit()
        {
            Cursor = Cursors.WaitCursor;

            IList items=new ArrayList();

            Viewer.ProcessingMode = ProcessingMode.Local;
            // Clearing removes the placeholder data source the designer adds with a null value, so
            // ExecuteReport's sources are the only ones present.
            Viewer.LocalReport.DataSources.Clear();

            Cursor = Cursors.Default;


            // These two ExportType values become the export drop-down's entries, and ItemClick
            // later casts the clicked item back to ExportType.
            items.Add(Garrorio.Studio.Reports.Core.ExportType.Excel);
            items.Add(Garrorio.Studio.Reports.Core.ExportType.Pdf);

            dropDownButton1.Items = items;

            base.FormInit();
        }

        private void MovePage(int direction)
        {

            // A one-page or empty report ignores every move.
            if (Viewer.LocalReport.GetTotalPages() > 1)
            {
                // Only -1 moves back; any other value moves forward. Both directions stay within
                // 1..total, so on page 1 of 5 going back does nothing.
                if (direction == -1)
                {
                    if (Viewer.CurrentPage > 1) Viewer.CurrentPage -= 1;

                }
                else
                {
                    if (Viewer.CurrentPage < Viewer.LocalReport.GetTotalPages())

                        Viewer.CurrentPage += 1;
                }


            }



        }

        private void ZoomPage(int index)
        {

            // The indexes follow the order of cmbZoom's items. An index of -1 or one past 7
            // matches no case and leaves the zoom unchanged.
            switch (index)
            {
                case 0:
                    Viewer.ZoomMode = ZoomMode.FullPage;

                    break;

                case 1:
                    Viewer.ZoomMode = ZoomMode.PageWidth;

                    break;

                case 2:
                    // ZoomPercent is set before ZoomMode so that the percent mode picks up the new
                    // value.
                    Viewer.ZoomPercent = 500;
                    Viewer.ZoomMode = ZoomMode.Percent;
                    break;
                case 3:
                    Viewer.ZoomPercent = 200;
                    Viewer.ZoomMode = ZoomMode.Percent;
                    break;
                case 4:
                    Viewer.ZoomPercent = 100;
                    Viewer.ZoomMode = ZoomMode.Percent;
                    break;
                case 5:
                    Viewer.ZoomPercent = 75;
                    Viewer.ZoomMode = ZoomMode.Percent;
                    break;
                case 6:
                    Viewer.ZoomPercent = 50;
                    Viewer.ZoomMode = ZoomMode.Percent;
                    break;
                case 7:
                    Viewer.ZoomPercent = 25;
                    Viewer.ZoomMode = ZoomMode.Percent;
                    break;



            }

        }

        #endregion

        #region Private GUI Events

        private void btnPrev_Click(object sender, EventArgs e)
        {
            MovePage(-1);

        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            MovePage(1);


        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            Viewer.CurrentPage = 1;


        }

        private void BtnLast_Click(object sender, EventArgs e)
        {
            // Jumps straight to the rendered page count without the bounds check that MovePage
            // performs.
            Viewer.CurrentPage = Viewer.LocalReport.GetTotalPages();

        }

        private void cmbZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            ZoomPage(cmbZoom.SelectedIndex);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

            try
            {
                Viewer.PrintDialog();
            }
            catch (Exception ex)
            {
                // Print failures are passed to the shared exception handler rather than
                // propagating out of the click event.
                ReportUtils.GetInteractBackInterface().HandleException(ex);
            }

        }

        private void btnPrintLayout_Click(object sender, EventArgs e)
        {
            // The toggle's Down state after the click picks the mode: pressed shows the print
            // layout, released shows normal view.
            if (btnPrintLayout.Down)
                Viewer.SetDisplayMode(DisplayMode.PrintLayout);
            else Viewer.SetDisplayMode(DisplayMode.Normal);
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void Viewer_PageNavigation(object sender, PageNavigationEventArgs e)
        {
            // The page number comes from the event arguments instead of Viewer.CurrentPage, giving
            // the same "n/total" format as ShowCurrentpage.
            lblCurrentPage.Caption = e.NewPage.ToString() + "/" +
            Viewer.LocalReport.GetTotalPages();
        }

        private void Viewer_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Refreshes the caption after each render, so the total is correct once the report has
            // finished processing.
            ShowCurrentpage();
        }

        private void dropDownButton1_ItemClick(object item)
        {
            // Without at least one non-empty IList data source, only an info message is shown.
            if (HasData)
            {
                // The form's monitor is held for the whole export, so exports locked on this form
                // run one at a time.
                lock (this)
                {
                    ExportReport er = new ExportReport();
                    er.Export(Viewer.LocalReport, (ExportType)(item));
                }
            }
            else
                BLUtils.GetInteractBackInterface().Info("No Record To Export!");

        }



    }
}
