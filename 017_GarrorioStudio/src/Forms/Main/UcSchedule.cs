/*
 * Shows one day's appointments as three linked grids: a header grid with one column per employee
 * and a date button in its corner, a time column, and a schedule grid whose cells show roster
 * availability, with appointment panels laid over it as child controls. The host fills
 * HeaderItems, calls Init, then passes each loaded model to OnModelChanged. OnModelChanged builds
 * time rows from FromTime, ToTime and TimeBreak, fetches the per-slot employee status table, and
 * calls RefreshView. RefreshView shows a page of at most ColumnCount employees starting at
 * CurrentPageIndex and rebuilds the panels for the employees on that page. Date changes, and edits
 * made on panels or cells, go to AppointmentBL or raise RequestData so the host can reload, which
 * comes back through OnModelChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI;

using Garrorio.Studio.Themes;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Others;
using Garrorio.Studio.Forms.Main.Appointments.Interfaces;
using Garrorio.Studio.Entity;

using Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.View.Classes;
using Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.Model;
using Garrorio.Studio.Forms.Setup;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Wizards.Help.Classes;
using Garrorio.Studio.Wizards.Help.Forms;

using Garrorio.Studio.Forms.Main.Appointments.SMS;
using Garrorio.Studio.Forms.Main.PointOfSale;
using Draroria.Empire.Biometrics;
using Draroria.Empire.Utility;

using RalriNix;
using System.Resources;


namespace Garrorio.Studio.Forms.Main
{
    public partial class UcSchedule : UserControl, IView
    {
        /// <summary>
        /// Designer component container; Dispose releases it together with the control.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Signature of DoneClik, which btnDone_Click raises with no arguments.
        /// </summary>
        public delegate void OnDone();

        /// <summary>
        /// Signature of RequestData: the host is asked to load the given date, with InvalidateCache
        /// true after this control has changed data (status, delete, add, SMS refresh) and false
        /// for plain date navigation.
        /// </summary>
        public delegate void OnRequestData(DateTime date, bool InvalidateCache);

        
        protected override void Dispose(bool disposing)
        {
            // Only on an explicit dispose are the designer components released; a finaliser call
            // skips straight to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PnlBottom = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.btnSendReceiveSMS = new Garrorio.Studio.UI.Widgets.ccButton();
            this.PnlNavigation = new System.Windows.Forms.Panel();
            this.btnRight = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnBottom = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnTop = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnLeft = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.DateSelection = new Garrorio.Studio.UI.DateSelection();
            this.btnDone = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.dgHeader = new System.Windows.Forms.DataGridView();
            this.dgTime = new System.Windows.Forms.DataGridView();
            this.dgScheduler = new System.Windows.Forms.DataGridView();
            this.btnHelp = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.PnlBottom.SuspendLayout();
            this.PnlNavigation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgScheduler)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlBottom
            // 
            this.PnlBottom.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.PnlBottom.BorderWidth = 4;
            this.PnlBottom.Caption = "";
            this.PnlBottom.Controls.Add(this.btnHelp);
            this.PnlBottom.Controls.Add(this.btnSendReceiveSMS);
            this.PnlBottom.Controls.Add(this.PnlNavigation);
            this.PnlBottom.Controls.Add(this.DateSelection);
            this.PnlBottom.Controls.Add(this.btnDone);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.PnlBottom.GradientAngle = 0;
            this.PnlBottom.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.PnlBottom.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.PnlBottom.Location = new System.Drawing.Point(0, 595);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Padding = new System.Windows.Forms.Padding(2);
            this.PnlBottom.Size = new System.Drawing.Size(868, 101);
            this.PnlBottom.TabIndex = 0;
            this.PnlBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PnlBottom.ToolTipText = null;
            this.PnlBottom.Transparent = false;
            this.PnlBottom.XtraInfo = null;
            // 
            // btnSendReceiveSMS
            // 
            this.btnSendReceiveSMS.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnSendReceiveSMS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnSendReceiveSMS.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnSendReceiveSMS.BorderWidth = 4;
            this.btnSendReceiveSMS.Caption = "Send/;Receive;SMS";
            this.btnSendReceiveSMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSendReceiveSMS.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnSendReceiveSMS.GradientAngle = 0;
            this.btnSendReceiveSMS.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnSendReceiveSMS.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnSendReceiveSMS.Location = new System.Drawing.Point(706, 2);
            this.btnSendReceiveSMS.Name = "btnSendReceiveSMS";
            this.btnSendReceiveSMS.ParentPanel = null;
            this.btnSendReceiveSMS.Size = new System.Drawing.Size(80, 97);
            this.btnSendReceiveSMS.SmartClick = false;
            this.btnSendReceiveSMS.SmartClickInterval = 200;
            this.btnSendReceiveSMS.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnSendReceiveSMS.TabIndex = 14;
            this.btnSendReceiveSMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSendReceiveSMS.ToolTipText = null;
            this.btnSendReceiveSMS.Transparent = false;
            this.btnSendReceiveSMS.UseVisualStyleBackColor = true;
            this.btnSendReceiveSMS.XtraInfo = null;
            this.btnSendReceiveSMS.Click += new System.EventHandler(this.btnSendReceiveSMS_Click);
            // 
            // PnlNavigation
            // 
            this.PnlNavigation.BackColor = System.Drawing.Color.Transparent;
            this.PnlNavigation.Controls.Add(this.btnRight);
            this.PnlNavigation.Controls.Add(this.btnBottom);
            this.PnlNavigation.Controls.Add(this.btnTop);
            this.PnlNavigation.Controls.Add(this.btnLeft);
            this.PnlNavigation.Location = new System.Drawing.Point(422, 5);
            this.PnlNavigation.Name = "PnlNavigation";
            this.PnlNavigation.Size = new System.Drawing.Size(165, 91);
            this.PnlNavigation.TabIndex = 12;
            // 
            // btnRight
            // 
            this.btnRight.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnRight.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnRight.BorderWidth = 4;
            this.btnRight.Caption = "";
            this.btnRight.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnRight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnRight.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnRight.GradientAngle = 45;
            this.btnRight.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnRight.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnRight.Image = global::Garrorio.Studio.Windows.Properties.Resources.arow_right;
            this.btnRight.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnRight.ImageHeight = 64;
            this.btnRight.ImageOnly = true;
            this.btnRight.ImageTopPadding = 0;
            this.btnRight.ImageWidth = 64;
            this.btnRight.Location = new System.Drawing.Point(114, 18);
            this.btnRight.MakeFirstPixelColorTransparent = true;
            this.btnRight.Name = "btnRight";
            this.btnRight.ParentPanel = null;
            this.btnRight.Size = new System.Drawing.Size(46, 55);
            this.btnRight.SmartClick = true;
            this.btnRight.SmartClickInterval = 150;
            this.btnRight.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnRight.StretchedDrawing = false;
            this.btnRight.TabIndex = 1;
            this.btnRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnRight.ToolTipText = null;
            this.btnRight.Transparent = false;
            this.btnRight.XtraInfo = null;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnBottom
            // 
            this.btnBottom.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnBottom.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnBottom.BorderWidth = 4;
            this.btnBottom.Caption = "";
            this.btnBottom.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnBottom.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnBottom.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnBottom.GradientAngle = 45;
            this.btnBottom.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnBottom.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnBottom.Image = global::Garrorio.Studio.Windows.Properties.Resources.arrow_bottom;
            this.btnBottom.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnBottom.ImageHeight = 64;
            this.btnBottom.ImageOnly = true;
            this.btnBottom.ImageTopPadding = 0;
            this.btnBottom.ImageWidth = 64;
            this.btnBottom.Location = new System.Drawing.Point(52, 44);
            this.btnBottom.MakeFirstPixelColorTransparent = true;
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.ParentPanel = null;
            this.btnBottom.Size = new System.Drawing.Size(62, 44);
            this.btnBottom.SmartClick = true;
            this.btnBottom.SmartClickInterval = 150;
            this.btnBottom.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnBottom.StretchedDrawing = false;
            this.btnBottom.TabIndex = 3;
            this.btnBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnBottom.ToolTipText = null;
            this.btnBottom.Transparent = false;
            this.btnBottom.XtraInfo = null;
            this.btnBottom.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // btnTop
            // 
            this.btnTop.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnTop.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnTop.BorderWidth = 4;
            this.btnTop.Caption = "";
            this.btnTop.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnTop.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnTop.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnTop.GradientAngle = 45;
            this.btnTop.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnTop.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnTop.Image = global::Garrorio.Studio.Windows.Properties.Resources.arrow_up;
            this.btnTop.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnTop.ImageHeight = 64;
            this.btnTop.ImageOnly = true;
            this.btnTop.ImageTopPadding = 0;
            this.btnTop.ImageWidth = 64;
            this.btnTop.Location = new System.Drawing.Point(52, 0);
            this.btnTop.MakeFirstPixelColorTransparent = true;
            this.btnTop.Name = "btnTop";
            this.btnTop.ParentPanel = null;
            this.btnTop.Size = new System.Drawing.Size(62, 44);
            this.btnTop.SmartClick = true;
            this.btnTop.SmartClickInterval = 150;
            this.btnTop.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnTop.StretchedDrawing = false;
            this.btnTop.TabIndex = 2;
            this.btnTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnTop.ToolTipText = null;
            this.btnTop.Transparent = false;
            this.btnTop.XtraInfo = null;
            this.btnTop.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnLeft.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnLeft.BorderWidth = 4;
            this.btnLeft.Caption = "";
            this.btnLeft.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnLeft.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeft.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnLeft.GradientAngle = 45;
            this.btnLeft.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnLeft.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnLeft.Image = global::Garrorio.Studio.Windows.Properties.Resources.arrow_left;
            this.btnLeft.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnLeft.ImageHeight = 64;
            this.btnLeft.ImageOnly = true;
            this.btnLeft.ImageTopPadding = 0;
            this.btnLeft.ImageWidth = 64;
            this.btnLeft.Location = new System.Drawing.Point(6, 18);
            this.btnLeft.MakeFirstPixelColorTransparent = true;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.ParentPanel = null;
            this.btnLeft.Size = new System.Drawing.Size(46, 55);
            this.btnLeft.SmartClick = true;
            this.btnLeft.SmartClickInterval = 150;
            this.btnLeft.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnLeft.StretchedDrawing = false;
            this.btnLeft.TabIndex = 0;
            this.btnLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnLeft.ToolTipText = null;
            this.btnLeft.Transparent = false;
            this.btnLeft.XtraInfo = null;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // DateSelection
            // 
            this.DateSelection.Dock = System.Windows.Forms.DockStyle.Left;
            this.DateSelection.Location = new System.Drawing.Point(2, 2);
            this.DateSelection.Margin = new System.Windows.Forms.Padding(4);
            this.DateSelection.Name = "DateSelection";
            this.DateSelection.SelectedDate = new System.DateTime(2010, 2, 20, 0, 0, 0, 0);
            this.DateSelection.Size = new System.Drawing.Size(416, 97);
            this.DateSelection.TabIndex = 11;
            this.DateSelection.Today = new System.DateTime(2010, 2, 20, 0, 0, 0, 0);
            this.DateSelection.DateSelectionChanged += new Garrorio.Studio.UI.DateSelection.DateChanged(this.DateSelection_DateSelectionChanged);
            // 
            // btnDone
            // 
            this.btnDone.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnDone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDone.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnDone.BorderWidth = 2;
            this.btnDone.Caption = "Done";
            this.btnDone.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDone.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnDone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDone.ForeColor = System.Drawing.Color.Black;
            this.btnDone.GradientAngle = 45;
            this.btnDone.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnDone.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnDone.Image = global::Garrorio.Studio.Windows.Properties.Resources.DoneImage;
            this.btnDone.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDone.ImageHeight = 64;
            this.btnDone.ImageOnly = false;
            this.btnDone.ImageTopPadding = 0;
            this.btnDone.ImageWidth = 64;
            this.btnDone.Location = new System.Drawing.Point(786, 2);
            this.btnDone.MakeFirstPixelColorTransparent = true;
            this.btnDone.Name = "btnDone";
            this.btnDone.ParentPanel = null;
            this.btnDone.Size = new System.Drawing.Size(80, 97);
            this.btnDone.SmartClick = false;
            this.btnDone.SmartClickInterval = 200;
            this.btnDone.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnDone.StretchedDrawing = false;
            this.btnDone.TabIndex = 8;
            this.btnDone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDone.ToolTipText = null;
            this.btnDone.Transparent = false;
            this.btnDone.XtraInfo = null;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // dgHeader
            // 
            this.dgHeader.AllowUserToAddRows = false;
            this.dgHeader.AllowUserToDeleteRows = false;
            this.dgHeader.AllowUserToResizeColumns = false;
            this.dgHeader.AllowUserToResizeRows = false;
            this.dgHeader.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgHeader.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgHeader.ColumnHeadersHeight = 130;
            this.dgHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgHeader.ColumnHeadersVisible = false;
            this.dgHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgHeader.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgHeader.EnableHeadersVisualStyles = false;
            this.dgHeader.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgHeader.Location = new System.Drawing.Point(0, 0);
            this.dgHeader.Margin = new System.Windows.Forms.Padding(0);
            this.dgHeader.Name = "dgHeader";
            this.dgHeader.ReadOnly = true;
            this.dgHeader.RowHeadersWidth = 130;
            this.dgHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgHeader.RowTemplate.Height = 124;
            this.dgHeader.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgHeader.ShowCellToolTips = false;
            this.dgHeader.ShowEditingIcon = false;
            this.dgHeader.Size = new System.Drawing.Size(868, 124);
            this.dgHeader.TabIndex = 8;
            this.dgHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgHeader_CellPainting);
            this.dgHeader.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgHeader_MouseClick);
            // 
            // dgTime
            // 
            this.dgTime.AllowUserToAddRows = false;
            this.dgTime.AllowUserToDeleteRows = false;
            this.dgTime.AllowUserToResizeColumns = false;
            this.dgTime.AllowUserToResizeRows = false;
            this.dgTime.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgTime.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgTime.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgTime.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgTime.ColumnHeadersHeight = 130;
            this.dgTime.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgTime.ColumnHeadersVisible = false;
            this.dgTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgTime.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgTime.EnableHeadersVisualStyles = false;
            this.dgTime.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgTime.Location = new System.Drawing.Point(0, 124);
            this.dgTime.Margin = new System.Windows.Forms.Padding(0);
            this.dgTime.Name = "dgTime";
            this.dgTime.ReadOnly = true;
            this.dgTime.RowHeadersVisible = false;
            this.dgTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgTime.Size = new System.Drawing.Size(125, 471);
            this.dgTime.TabIndex = 9;
            this.dgTime.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgTime_Scroll);
            this.dgTime.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgTime_CellPainting);
            // 
            // dgScheduler
            // 
            this.dgScheduler.AllowUserToAddRows = false;
            this.dgScheduler.AllowUserToDeleteRows = false;
            this.dgScheduler.AllowUserToResizeColumns = false;
            this.dgScheduler.AllowUserToResizeRows = false;
            this.dgScheduler.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgScheduler.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgScheduler.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgScheduler.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgScheduler.ColumnHeadersHeight = 130;
            this.dgScheduler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgScheduler.ColumnHeadersVisible = false;
            this.dgScheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgScheduler.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgScheduler.EnableHeadersVisualStyles = false;
            this.dgScheduler.GridColor = System.Drawing.Color.MidnightBlue;
            this.dgScheduler.Location = new System.Drawing.Point(125, 124);
            this.dgScheduler.Margin = new System.Windows.Forms.Padding(0);
            this.dgScheduler.MultiSelect = false;
            this.dgScheduler.Name = "dgScheduler";
            this.dgScheduler.ReadOnly = true;
            this.dgScheduler.RowHeadersVisible = false;
            this.dgScheduler.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgScheduler.ShowCellToolTips = false;
            this.dgScheduler.ShowEditingIcon = false;
            this.dgScheduler.Size = new System.Drawing.Size(743, 471);
            this.dgScheduler.TabIndex = 10;
            this.dgScheduler.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgScheduler_Scroll);
            this.dgScheduler.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgScheduler_CellPainting);
            this.dgScheduler.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgScheduler_CellClick);
            // 
            // btnHelp
            // 
            this.btnHelp.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnHelp.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnHelp.BorderWidth = 2;
            this.btnHelp.Caption = "Help";
            this.btnHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnHelp.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnHelp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.GradientAngle = 45;
            this.btnHelp.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnHelp.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnHelp.Image = global::Garrorio.Studio.Windows.Properties.Resources.Help;
            this.btnHelp.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHelp.ImageHeight = 64;
            this.btnHelp.ImageOnly = false;
            this.btnHelp.ImageTopPadding = 0;
            this.btnHelp.ImageWidth = 64;
            this.btnHelp.Location = new System.Drawing.Point(626, 2);
            this.btnHelp.MakeFirstPixelColorTransparent = true;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ParentPanel = null;
            this.btnHelp.Size = new System.Drawing.Size(80, 97);
            this.btnHelp.SmartClick = false;
            this.btnHelp.SmartClickInterval = 200;
            this.btnHelp.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnHelp.StretchedDrawing = false;
            this.btnHelp.TabIndex = 15;
            this.btnHelp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHelp.ToolTipText = null;
            this.btnHelp.Transparent = false;
            this.btnHelp.XtraInfo = null;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // UcSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgScheduler);
            this.Controls.Add(this.dgTime);
            this.Controls.Add(this.dgHeader);
            this.Controls.Add(this.PnlBottom);
            this.Name = "UcSchedule";
            this.Size = new System.Drawing.Size(868, 696);
            this.PnlBottom.ResumeLayout(false);
            this.PnlNavigation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgScheduler)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel PnlBottom;
        protected Garrorio.Studio.UI.Widgets.ccImageButton btnDone;
        private UI.DateSelection DateSelection;
        private DataGridView dgHeader;
        private DataGridView dgTime;
        private DataGridView dgScheduler;
        private Panel PnlNavigation;
        private ccImageButton btnRight;
        private ccImageButton btnBottom;
        private ccImageButton btnTop;
        private ccImageButton btnLeft;
        private ccButton btnSendReceiveSMS;
        protected ccImageButton btnHelp;
        /// <summary>
        /// Must be set before the grids first paint outside design mode: DrawCalendarButton,
        /// DrawHeader and dgScheduler_CellPainting read it without a null check, and only DrawTime
        /// tests it.
        /// </summary>
        private IThemeProvider _CurrentTheme;
        
        public IThemeProvider CurrentTheme
        {
            get { return _CurrentTheme; }
            set { _CurrentTheme = value; }
        }
        
        private GridTheme _Theme = new DefaultGridTheme();
        public GridTheme Theme
        {
            get { return _Theme; }
            set { _Theme = value; }
        }
        /// <summary>
        /// One painter shared by every cell-painting handler in this control.
        /// </summary>
        private ccPainter painter = new ccPainter();
        /// <summary>
        /// Pixel size of the employee picture drawn centred at the top of each header cell;
        /// DrawHeader reads both values on every paint.
        /// </summary>
        private int _ImageWidth = 100;
        public int ImageWidth
        {
            get { return _ImageWidth; }
            set { _ImageWidth = value; }
        }
        private int _ImageHeight = 100;
        public int ImageHeight
        {
            get { return _ImageHeight; }
            set { _ImageHeight = value; }
        }
        private Font _HeaderFont;
        public Font HeaderFont
        {
            get { return _HeaderFont; }
            set { _HeaderFont = value; }
        }
        /// <summary>
        /// The three fonts below are created on first paint and then reused, so CellPainting, which
        /// runs for every visible cell, does not build a new font each time.
        /// </summary>
        private Font TimeFont = null;
        private Font GetTimeFont()
        {
            if (TimeFont == null)
                TimeFont = new Font("Verdana", 10, FontStyle.Bold);
            return TimeFont;
        }
        private Font ButtonFont = null;
        private Font GetButtonFont()
        {
            if (ButtonFont == null)
                ButtonFont = new Font("Calibri", 14, FontStyle.Bold);
            return ButtonFont;
        }
        private Font CellFont = null;
        private Font GetCellFont()
        {
            if (CellFont == null)
                CellFont = new Font("Calibri", 12, FontStyle.Bold);
            return CellFont;
        }
        /// <summary>
        /// Paints only row 0, column -1 of dgHeader, which is the row-header corner, as a button
        /// showing the date text. Other cells are left for DrawColumnHeader. Setting Handled stops
        /// the grid's default painting from drawing over the button. Nothing is drawn in design
        /// mode or when painter is null.
        /// </summary>
        private void DrawCalendarButton(DataGridViewCellPaintingEventArgs e, string Text)
        {
            if (! DesignMode)
                if (e.RowIndex == 0)
                {
                    if (e.ColumnIndex == -1)
                    {
                        if (painter != null)
                        {
                            painter.PaintBackground(dgHeader, e.Graphics, e.CellBounds, CurrentTheme.GetButtonTheme(), WidgetState.MouseEnter, 0);
                            painter.DrawRoundedRectangle(e.Graphics, e.CellBounds, 3, new Pen(CurrentTheme.GetButtonTheme().BorderColor));
                            painter.DrawCaption(e.Graphics, Text, GetButtonFont(), CurrentTheme.GetButtonTheme().ForeColor, e.CellBounds, StringAlignment.Center, StringAlignment.Center);
                            e.Handled = true;
                        }
                    }
                }
        }
        /// <summary>
        /// Paints real header columns (index not -1) that hold a value. A header with no image gets
        /// the default employee picture, which is stored on the HeaderItem so later paints reuse
        /// it. Cells without a value fall back to default painting.
        /// </summary>
        private void DrawColumnHeader(DataGridViewCellPaintingEventArgs e)
        {
            Graphics G = e.Graphics;
            Image image = Garrorio.Studio.Windows.Resources.Images.DefaultEmployee;
           
            if (e.ColumnIndex != -1 && e.Value != null)
            {
                // The value is expected to be a HeaderItem, as stored by SetHeaderItems or
                // SetColumnsIfNoStylists.
                HeaderItem header = e.Value as HeaderItem;
                if (header.Image == null)
                    header.Image = image;
                DrawHeader(header.Caption, e.CellBounds, G, header.Image);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Draws the panel-theme background and a white rounded border, then the picture centred
        /// horizontally at the top of the cell, then the caption along the bottom. Example: a cell
        /// at X 0 and 150 wide with ImageWidth 100 puts the picture at X 25.
        /// </summary>
        private void DrawHeader(string text, Rectangle r, Graphics g, Image Img)
        {
            painter.PaintBackground(dgHeader, g, r, GlobalUtils.GetThemeManager().CurrentTheme.GetPanelTheme(), WidgetState.Normal, 90);
            painter.DrawRoundedRectangle(g, r, 2, Pens.White);
            Rectangle ImgRect = new Rectangle(r.X + (r.Width - ImageWidth) / 2, r.Y, ImageWidth, ImageHeight);
            ImageAttributes attr = new ImageAttributes();
            if (Img != null)
            {
                // Using the top-left pixel as both low and high colour key makes exactly that
                // colour transparent; the cast means the image has to be a Bitmap.
                attr.SetColorKey((Img as Bitmap).GetPixel(0, 0), (Img as Bitmap).GetPixel(0, 0));
                g.DrawImage(Img, ImgRect, 0, 0, Img.Width, Img.Height, GraphicsUnit.Pixel, attr);
            }
            SizeF TextSize = g.MeasureString(text, GetButtonFont());
            // The text box starts one measured text height above the cell bottom and is 30 pixels
            // tall across the full cell width. Example: a cell at Y 0, 124 high, with text 23 high
            // gives a box top of 101.
            Rectangle TextRect = new Rectangle(new Point(r.X, r.Y + r.Height - (int)TextSize.Height)
                                                            , new Size(r.Width, 30));
            painter.DrawAligned3dText(TextRect, g, text
                                                , HorizontalAlignment.Center
                                                , GetButtonFont()
                                                , CurrentTheme.GetGridTheme().Header3dForeColor
                                                , CurrentTheme.GetGridTheme().HeaderTheme.ForeColor);
        }
        /// <summary>
        /// The time grid has a single column, so this paints every time cell; its value is the
        /// label that SetRowHeader stored, and the cell is marked handled even when DrawTime draws
        /// nothing.
        /// </summary>
        private void dgTime_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                DrawTime(e.Value.ToString(), e.CellBounds, e.Graphics );
                e.Handled = true;
            }
        }
        /// <summary>
        /// Builds one row per TimeBreak minutes between FromTime and ToTime, truncating any partial
        /// slot. Example: 9:00 to 18:00 with 15-minute breaks gives 540 / 15 = 36 rows. Each row's
        /// start time is stored as the Tag of both the time cell and the schedule row; GetRowindex
        /// and dgScheduler_CellClick read those tags, so this has to run before panels are placed.
        /// </summary>
        private void SetRowHeader()
        {
            DateTime StartTime = FromTime;
            DateTime EndTime = ToTime;
            TimeSpan IntervalSpan =  EndTime - StartTime ;
            double divisions = IntervalSpan.TotalMinutes ;
            int Rows = (int) (divisions / TimeBreak);
            
            dgScheduler.RowCount = Rows ;
            dgTime.RowCount = Rows;

            DateTime TempTime;
            for (int i = 0 ; i < Rows  ; i++)
            {
                TempTime = StartTime.AddMinutes(TimeBreak * i);
                dgTime[0, i].Tag = TempTime; 
                dgScheduler.Rows[i].Tag = TempTime;
               
                // The short time string is split at ':' so that the first two characters after the
                // colon are the minutes. Example: "9:15 AM" gives "15 AM", then "15". This relies
                // on the culture's short time format using a colon.
                char[] separator; string[] Splited;
                char[] tmpVar_44 = new char[1]; tmpVar_44[0] = ':'; separator = tmpVar_44;
                Splited = TempTime.ToShortTimeString().Split(separator);
                
                // Row 0 and every on-the-hour row show the full time; other rows show only
                // minutes. Example: with 15-minute rows the labels read "9:00 AM", "15", "30",
                // "45", "10:00 AM".
                if (i == 0)
                {
                    dgTime[0, i].Value = TempTime.ToShortTimeString();
                }
                else
                {
                    if (Splited[1].Substring(0,2).Equals("00"))
                    {
                        dgTime[0, i].Value = TempTime.ToShortTimeString();
                    }
                    else
                    {
                        dgTime[0, i].Value = Splited[1].Substring (0,2) ;
                    }
                }

            }
            dgTime.Columns[0].Frozen = true;
            dgTime.Columns[0].ReadOnly = true ;
            dgTime.Invalidate();
        }
        /// <summary>
        /// With no theme set nothing is drawn; because the caller still marks the cell handled, the
        /// cell stays blank.
        /// </summary>
        private void DrawTime(string text, Rectangle rect, Graphics g)
        {
            if (CurrentTheme != null)
            {
                painter.PaintBackground(dgTime, g, rect, CurrentTheme.GetPanelTheme(), WidgetState.Normal,0);
                painter.DrawAlignedText(rect, g, text, HorizontalAlignment.Center, GetTimeFont(), GlobalUtils.GetThemeManager().CurrentTheme.GetPanelTheme().ForeColor);
                painter.DrawRoundedRectangle(g, rect, 2, new Pen(Color.White));
            }
        }
        /// <summary>
        /// Paints each schedule cell from its RosterStatus value, which SetEmployeeStatus copies
        /// from StatusTable. An unavailable slot is drawn light grey with a white border. Any
        /// status message is centred in the cell. A cell with no value gets the theme cell colour
        /// and no text. The cell is always marked handled so the grid's own painting is skipped.
        /// </summary>
        private void dgScheduler_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (! DesignMode)
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    Color DefaultColor = Garrorio.Studio.UI.Constants.ColorConstants.LightBlue; ;
                    Color CellColor = CurrentTheme.GetGridTheme().CellTheme.BackColor1;
                    Color CellBorderColor = CurrentTheme.GetGridTheme().CellTheme.BorderColor;
                    String msg = string.Empty;

                    if (e.Value != null)
                    {
                        // A direct cast: any non-null value in this grid must be a RosterStatus.
                        RosterStatus rosterstatus = (RosterStatus)e.Value;
                        msg = rosterstatus.Message ;
                        if (!rosterstatus.IsAvailable)
                        {
                           
                            CellColor = Color.LightGray;
                            CellBorderColor = Color.White;
                        }
                    }
                    painter.PaintNormal(e.Graphics, e.CellBounds, CellColor);
                    painter.DrawAlignedText(e.CellBounds, e.Graphics, msg, HorizontalAlignment.Center, GetCellFont(), Color.Black);
                    Pen p = new Pen(CellBorderColor);
                    p.Width = 1;
                    e.Graphics.DrawRectangle(p , e.CellBounds);
                    e.Handled = true;
                }
        }
        /// <summary>
        /// Both helpers run for every header cell and each paints only its own cells: the corner
        /// button or the employee columns. Commas in the long date are turned into line breaks so
        /// each comma-separated part sits on its own line in the corner button.
        /// </summary>
        private void dgHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            string Text = GeneralUtils.FormatDate_Long(ScheduleDate);
            Text = Text.Replace(",", "\n");
            DrawCalendarButton(e, Text);

            DrawColumnHeader(e);
        }
        /// <summary>
        /// On vertical scrolls the time column is aligned to the schedule grid, and every
        /// appointment panel is moved by one row height: down when the scroll value falls and up
        /// when it rises. Example: with 40-pixel rows, a scroll from 3 to 4 moves each panel's Top
        /// by -40. On horizontal scrolls the header columns are aligned instead, and each panel
        /// repositions itself.
        /// </summary>
        private void dgScheduler_Scroll(object sender, ScrollEventArgs e)
        {
            int ScrollCount = 1;
            if (e.NewValue > e.OldValue)
            {
                ScrollCount = -1;
            }
            else
            {
                ScrollCount = 1;
            }
            

            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                dgTime.FirstDisplayedScrollingRowIndex = dgScheduler.FirstDisplayedScrollingRowIndex;
                foreach (Control item in dgScheduler.Controls)
                {
                    if (item is Garrorio.Studio.Forms.Main.Appointments.Controls.ScheduleItemPanel)
                    {
                        Garrorio.Studio.Forms.Main.Appointments.Controls.ScheduleItemPanel Child = (Garrorio.Studio.Forms.Main.Appointments.Controls.ScheduleItemPanel)item;
                          Child.Top += ScrollCount * dgScheduler.Rows[0].Height;
                    }
                }
            }
            else
            {
                 dgHeader.FirstDisplayedScrollingColumnIndex = dgScheduler.FirstDisplayedScrollingColumnIndex ;
                foreach (Control item in dgScheduler.Controls)
                {
                    if (item is Garrorio.Studio.Forms.Main.Appointments.Controls.ScheduleItemPanel)
                    {
                        Garrorio.Studio.Forms.Main.Appointments.Controls.ScheduleItemPanel Child = (Garrorio.Studio.Forms.Main.Appointments.Controls.ScheduleItemPanel)item;
                       
                        Child.PositionItem();
                        
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors vertical scrolling of the time column onto the schedule grid; btnTop and
        /// btnBottom move dgTime, and this carries the move across.
        /// </summary>
        private void dgTime_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                dgScheduler.FirstDisplayedScrollingRowIndex = dgTime.FirstDisplayedScrollingRowIndex;
            }
        }
        
        /// <summary>
        /// Pages one employee to the right while the last visible column is not the last header
        /// item. Example: 8 items and 5 columns allow CurrentPageIndex 0 to 3; at 3, 3 + 5 = 8
        /// stops further paging.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            if (CurrentPageIndex + ColumnCount < HeaderItems.Count)
            {
                CurrentPageIndex++;
                RefreshView();
            }
        }
        /// <summary>
        /// Scrolls the time column up one row, stopping at the first row.
        /// </summary>
        private void btnTop_Click(object sender, EventArgs e)
        {
            if (dgTime.FirstDisplayedScrollingRowIndex > 0)
                dgTime.FirstDisplayedScrollingRowIndex -= 1;
        }
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (CurrentPageIndex > 0)
            {
                CurrentPageIndex--;
                RefreshView();
            }
        }
        /// <summary>
        /// Scrolls the time column down one row, stopping at the last row.
        /// </summary>
        private void btnBottom_Click(object sender, EventArgs e)
        {
            if (dgTime.FirstDisplayedScrollingRowIndex < dgTime.RowCount - 1)
                dgTime.FirstDisplayedScrollingRowIndex += 1;
        }

        #region IView Members

        private DateTime _SchedulerDate;

        /// <summary>
        /// Setting the date invalidates the corner cell (-1, 0), so the calendar button repaints
        /// with the new date text.
        /// </summary>
        public DateTime ScheduleDate
        {
            get { return _SchedulerDate; }
            set
            {
                _SchedulerDate = value;
                dgHeader.InvalidateCell(-1, 0);
            }
        }
        private DateTime _FromTime;

        public DateTime FromTime
        {
            get { return _FromTime; }
            set { _FromTime = value; }
        }
        private DateTime _ToTime;

        public DateTime ToTime
        {
            get { return _ToTime; }
            set { _ToTime = value; }
        }
        /// <summary>
        /// Minutes per schedule row. SetDefaultvalues replaces the default of 15 with
        /// GlobalConstants.AppointmentSlotPeriod. It must be positive, because SetRowHeader and
        /// GetSlots divide by it.
        /// </summary>
        private int _Break = 15;
        public int TimeBreak
        {
            get { return _Break; }
            set { _Break = value; }
        }
        /// <summary>
        /// One HeaderItem per employee column. The host sets it before Init, and SetHeaderItems
        /// pages through it.
        /// </summary>
        private IList _HeaderItems = new ArrayList();
        public IList HeaderItems
        {
            get { return _HeaderItems; }
            set { _HeaderItems = value; }
        }
        /// <summary>
        /// Replaced by each OnModelChanged. item_Update overwrites single entries so RefreshView
        /// can redraw a moved item without a reload.
        /// </summary>
        IList ScheduleItems = new ArrayList();
        /// <summary>
        /// Indexed as [time row][employee index in HeaderItems]. The values are RosterStatus
        /// objects, copied into the grid by SetEmployeeStatus.
        /// </summary>
        DataTable StatusTable = new DataTable();
        /// <summary>
        /// CurrentPageIndex is the HeaderItems index shown in the leftmost column. ColumnCount is
        /// the number of visible employee columns: at most 5, lowered by Init when there are fewer
        /// employees.
        /// </summary>
        int CurrentPageIndex = 0;
        int ColumnCount = 5;
        /// <summary>
        /// Data-access objects built once per control with the global session; UndoCheckOut uses
        /// them.
        /// </summary>
        AppointmentDA appDA = new AppointmentDA(GlobalUtils.GetSession()) ;
        VisitDA visitDA  = new VisitDA(GlobalUtils.GetSession()) ;
        AppointmentBL appBL = new AppointmentBL();

        public event OnDone DoneClik;
        public event OnRequestData RequestData;

        /// <summary>
        /// InitializeComponent has to run first so the grids exist. The row height from settings
        /// goes into the row templates before SetRowHeader creates any rows. Both grids start with
        /// ColumnCount columns until Init adjusts them, and the SMS button stays hidden.
        /// </summary>
        public UcSchedule()
        {
            InitializeComponent();
            SetDefaultvalues();
            SetCellHeight(GlobalUtils.GetSettings().ApplicationSettings.AppointmentCellHeight);
            dgHeader.ColumnCount = ColumnCount;
            dgScheduler.ColumnCount = ColumnCount;
            btnSendReceiveSMS.Visible = false;
         }
        /// <summary>
        /// Call after HeaderItems is set and before the first OnModelChanged. With fewer employees
        /// than ColumnCount, one column is shown per employee; with none, a single placeholder
        /// column is used. ColumnCount is only ever lowered here.
        /// </summary>
        public void Init()
        {
            if (HeaderItems.Count > 0)
            {
                if (HeaderItems.Count < ColumnCount )
                {
                    ColumnCount = HeaderItems.Count;
                }
                dgHeader.ColumnCount = ColumnCount ;
                dgScheduler.ColumnCount = ColumnCount;
            }
            else
            {
                SetColumnsIfNoStylists();
            }
        }
        /// <summary>
        /// The placeholder header has no employee, so GetSelectedEmployee returns null and clicks
        /// in this column add no appointment. With HeaderItems empty, RefreshView leaves this
        /// header and the status cells untouched.
        /// </summary>
        private void SetColumnsIfNoStylists()
        {
            HeaderItem header = new HeaderItem();
            header.Employee = null;
            header.Image = Garrorio.Studio.Windows.Resources.Images.DefaultEmployee;
            header.Caption = "Salon";
            dgHeader.ColumnCount = 1;
            dgScheduler.ColumnCount = 1;

            dgHeader[0, 0].Value = header;
        }
        /// <summary>
        /// Copies the window HeaderItems[CurrentPageIndex] onward into the visible header cells.
        /// Example: page index 2 with 5 columns puts items 2 to 6 into columns 0 to 4. The paging
        /// handlers keep page index plus column count within HeaderItems.Count.
        /// </summary>
        private void SetHeaderItems()
        {
            int j = 0;
            for (int i = CurrentPageIndex; i < (CurrentPageIndex + dgHeader.ColumnCount); i++)
            {
                dgHeader[j, 0].Value = HeaderItems[i];
                j = j + 1;
            }
        }
        /// <summary>
        /// Removes all appointment panels, then, when there are employees, refills the header cells
        /// and the status cells. It then creates a panel for each schedule item whose employee is
        /// on the current page; items for employees on other pages get column -1 and are skipped.
        /// The theme is applied to every child control last, so new panels take the current theme.
        /// </summary>
        private void RefreshView()
        {
            ClearPanels();
            if (HeaderItems.Count > 0)
            {
                SetHeaderItems();
                SetEmployeeStatus();
                int colindex;
                IScheduleItem item ;
                foreach (ScheduleItem schitem in ScheduleItems)
                {
                    colindex = GetColumnIndex(schitem.EmployeeId);
                    if (colindex == -1)
                        continue;
                    item = GetIScheduleItemfromScheduleItem(schitem, colindex);
                    item.ShowItem(dgScheduler , dgHeader);
                }
            }
            foreach (Control item in dgScheduler.Controls)
            {
                GlobalUtils.ApplyTheme(item);
            }
        }
        private bool ClearPanels()
        {

            // Walks backwards because RemoveAt shifts later controls down one index. Only
            // ScheduleItemPanel children are removed and disposed; any other child controls of the
            // grid stay.
            for (int i = dgScheduler.Controls.Count - 1; i >= 0 ; i--)
            {
                if (dgScheduler.Controls[i] is Garrorio.Studio.Forms.Main.Appointments.Controls.ScheduleItemPanel)
                {
                    Control removed = dgScheduler.Controls[i];
                    dgScheduler.Controls.RemoveAt(i);
                    removed.Dispose();
                }
            }
            return true;

        }
        /// <summary>
        /// Creates a panel as wide as the first column and as tall as its slot count times the row
        /// height. Example: a 45-minute item with 15-minute slots and 40-pixel rows is 3 slots and
        /// 120 pixels tall. The row is found by matching the start time against the row tags, and
        /// the panel's edit events are routed to the handlers below.
        /// </summary>
        private IScheduleItem GetIScheduleItemfromScheduleItem(ScheduleItem scheduleitem , int colindex)
        {
            int slots = GetSlots(scheduleitem.StartTime, scheduleitem.EndTime);
            IScheduleItem item = new Garrorio.Studio.Forms.Main.Appointments.Controls.ScheduleItemPanel(dgScheduler.Columns[0].Width, slots * dgScheduler.Rows[0].Height);
            item.AppointmentId = scheduleitem.AppointmentId;
            item.AppointmentServiceId = scheduleitem.AppointmentServiceId;
            item.CellColumnIndex = colindex;
            item.CellRowIndex = GetRowindex(scheduleitem.StartTime);
            item.ClientId = scheduleitem.ClientId;
            item.ClientName = scheduleitem.ClientName;
            item.EmployeeId = scheduleitem.EmployeeId;
            item.EndTime = scheduleitem.EndTime;
            item.ServiceId = scheduleitem.ServiceId;
            item.ServiceName = scheduleitem.ServiceName;
            item.Slots = slots;
            item.StartTime = scheduleitem.StartTime;
            item.ResourceName = scheduleitem.ResourceName ;
            item.EndTime = scheduleitem.EndTime;
            item.Status = scheduleitem.Status;

            if (scheduleitem.ResourceAllocationId != 0 || scheduleitem.ResourceAllocationId == null )
                item.ResourceAllocationId = scheduleitem.ResourceAllocationId;

            item.Delete += new OnDelete(item_Delete);
            item.Update += new OnUpdate(item_Update);
            item.StatusChanged += new OnStatusChange(item_StatusChanged);
            item.MouseMoving += new MouseEventHandler(item_MouseMoving);
            return item;
        }
        /// <summary>
        /// While a panel is dragged past the grid's right edge the view pages right, and past its
        /// left edge (left below 0) it pages left. RefreshView(item) keeps the dragged panel on
        /// screen during the page change. DoEvents lets the grid repaint in the middle of the drag.
        /// </summary>
        private void item_MouseMoving(object sender, MouseEventArgs e)
        {
            Garrorio.Studio.Forms.Main.Appointments.Controls.ScheduleItemPanel item = (Garrorio.Studio.Forms.Main.Appointments.Controls.ScheduleItemPanel)sender;
            if (item.Right > dgScheduler.ClientRectangle.Right )
            {
                if (CurrentPageIndex + ColumnCount < HeaderItems.Count)
                {
                    CurrentPageIndex++;
                    RefreshView(item);
                }
            }
            else if (item.Right - item.Width < 0)
            {
                if (CurrentPageIndex > 0)
                {
                    CurrentPageIndex--;
                    RefreshView(item);
                }
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Works like RefreshView, but leaves in place the panel with the same AppointmentServiceId
        /// as p and does not create a new panel for that item, so the panel being dragged survives
        /// the page change.
        /// </summary>
        private void RefreshView(Garrorio.Studio.Forms.Main.Appointments.Controls.ScheduleItemPanel p)
        {

            for (int i = dgScheduler.Controls.Count - 1; i >= 0; i--)
            {
                if (dgScheduler.Controls[i] is Garrorio.Studio.Forms.Main.Appointments.Controls.ScheduleItemPanel)
                    if (!((dgScheduler.Controls[i] as Garrorio.Studio.Forms.Main.Appointments.Controls.ScheduleItemPanel).AppointmentServiceId == p.AppointmentServiceId))
                        dgScheduler.Controls.RemoveAt(i);
            }
            if (HeaderItems.Count > 0)
            {
                SetHeaderItems();
                SetEmployeeStatus();
                int colindex;
                IScheduleItem item;
                foreach (ScheduleItem schitem in ScheduleItems)
                {
                    if (!(p.AppointmentServiceId == schitem.AppointmentServiceId))
                    {
                        colindex = GetColumnIndex(schitem.EmployeeId);
                        if (colindex == -1)
                            continue;
                        item = GetIScheduleItemfromScheduleItem(schitem, colindex);
                        item.ShowItem(dgScheduler, dgHeader);
                    }
                }
            }
            foreach (Control item in dgScheduler.Controls)
            {
                GlobalUtils.ApplyTheme(item);
            }
        }
        /// <summary>
        /// The time column and the header's row-header area are both 130 pixels wide, so employee
        /// columns in the header line up with the schedule columns below. Fill sizing splits the
        /// width evenly in both grids, keeping header and schedule columns the same width. The
        /// header's single row fills the header grid's height, and the starting date is today.
        /// </summary>
        private void SetDefaultvalues()
        {
            AutoScaleMode = AutoScaleMode.None;
            this.Dock = DockStyle.Fill;
           
            dgTime.RowHeadersVisible = false;
            dgTime.Width = 130;
            dgTime.ColumnCount = 1;
            dgHeader.RowCount = 1;
            dgHeader.ColumnCount = 1 ;
            dgTime.Columns[0].Width = 130;
            dgHeader.RowHeadersWidth = 130;
            dgHeader.ReadOnly = true;
            dgHeader.Rows[0].Height = dgHeader.Height;
            dgScheduler.ColumnCount = dgHeader.ColumnCount;
            ScheduleDate = BLUtils.GetCurrentDateTime().Date  ;
            TimeBreak = GlobalConstants.AppointmentSlotPeriod;
            dgHeader.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgScheduler.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            HeaderFont = Font;
        }
        /// <summary>
        /// Row templates affect only rows created afterwards, which are the rows SetRowHeader
        /// creates.
        /// </summary>
        private void SetCellHeight(int height)
        {
            dgScheduler.RowTemplate.Height = height;
            dgTime.RowTemplate.Height = height;
        }
        private void btnDone_Click(object sender, EventArgs e)
        {
            if (DoneClik != null)
                DoneClik();
        }
        /// <summary>
        /// Picking a date from the selector asks for that date without invalidating cached data.
        /// </summary>
        private void DateSelection_DateSelectionChanged(Garrorio.Studio.UI.DateSelection.DateSelectionEventArgs e)
        {
            if (RequestData != null)
                RequestData(e.Date , false);
        }
        /// <summary>
        /// The order matters. SetRowHeader must run before the status request, which reads
        /// dgTime.RowCount, and before RefreshView, whose row lookup uses the row tags. The status
        /// table is fetched only when there are employees; otherwise the previous table is kept,
        /// and RefreshView does not read it.
        /// </summary>
        public void OnModelChanged(ScheduleModel model)
        {
            this.ScheduleItems = model.ScheduleItems;
            this.FromTime = model.FromTime;
            this.ToTime = model.ToTime;
            SetRowHeader();
            ScheduleDate = model.Date;
            if (HeaderItems.Count > 0)
            {
                StatusTable = new EmployeeBL().GetEmployeeStatus(FromTime, dgTime.RowCount, TimeBreak, HeaderItems);
            }
            RefreshView();

        }

        #endregion
        #region IScheduleItem Methods
        #region Events

        /// <summary>
        /// Handles a status change from a panel. Arrived adds a visit, saves the status and
        /// reloads. CheckOut first runs the arrival steps, then the point-of-sale checkout, then
        /// reloads. Confirmed, NotCome and Cancelled only save the status, with no reload.
        /// UndoCheckOut reverts and reloads. Appointment and unknown values do nothing. The result
        /// is always true.
        /// </summary>
        private bool item_StatusChanged(IScheduleItem item)
        {

            switch (item.Status)
            {
                case ScheduleItemStatusEnumeration.Appointment:
                    break;
                case ScheduleItemStatusEnumeration.Arrived:
                    ProcessArrived(item);
                    if (RequestData != null)
                        RequestData(ScheduleDate,true);
                    break;
                case ScheduleItemStatusEnumeration.CheckOut:
                    // Arrived first
                    ProcessArrived(item);
                    // then CheckOut
                    if (ProcessCheckOut(item))
                    {
                        if (RequestData != null)
                            RequestData(ScheduleDate, true);
                    }
                    break;
                case ScheduleItemStatusEnumeration.Confirmed:
                case ScheduleItemStatusEnumeration.NotCome:
                    UpdateAppointmentStatus(item);
                    break;
                case ScheduleItemStatusEnumeration.Cancelled:
                    UpdateAppointmentStatus(item);
                    break;
                case ScheduleItemStatusEnumeration.UndoCheckOut:
                    UndoCheckOut(item);
                    if (RequestData != null)
                        RequestData(ScheduleDate, true);
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Reverts the checkout through the business layer, puts the appointment back to Arrived,
        /// and, if a visit exists for it, sets that visit back to Waiting.
        /// </summary>
        private void UndoCheckOut(IScheduleItem item)
        {
            Garrorio.Studio.Entity.Appointment app = appDA.GetById(item.AppointmentId );
            appBL.UndoCheckOut(app);
            appBL.UpdateAppointmentStatus(item.AppointmentId, (int)ScheduleItemStatusEnumeration.Arrived);
            Visit visit = visitDA.GetByAppointment(app) ;
            if (visit != null)
            {
                visit.Status = (int)WalkinStatus.Waiting;
                visitDA.Update(visit);
            }
        }

        /// <summary>
        /// Saves the changed times and employee. Only on success is the matching ScheduleItems
        /// entry replaced with a copy of the panel's values, so a later RefreshView draws the new
        /// position. The loop stops right after the replacement, so the ArrayList enumerator is
        /// never advanced over the changed list.
        /// </summary>
        private bool item_Update(IScheduleItem item)
        {
            if (UpdateScheduleItem(item))
            {
                int i = 0;
                foreach (ScheduleItem schitem in ScheduleItems)
                {
                    if (item.AppointmentServiceId == schitem.AppointmentServiceId)
                    {
                        ScheduleItems[i] = GetScheduleItemfromISheduleItem(item);
                        break;
                    }
                    i++;
                }
                return true;
            }
            return false;
            
        }
        /// <summary>
        /// Copies every panel field back into a new ScheduleItem, including Slots and Status, for
        /// storing in ScheduleItems.
        /// </summary>
        private ScheduleItem GetScheduleItemfromISheduleItem(IScheduleItem item)
        {
            ScheduleItem schitem = new ScheduleItem();
            schitem.AppointmentId =   item.AppointmentId  ;
            schitem.AppointmentServiceId = item.AppointmentServiceId;
            schitem.ClientId = item.ClientId;
            schitem.ClientName = item.ClientName  ;
            schitem.EmployeeId = item.EmployeeId ;
            schitem.EndTime =item.EndTime  ;
            schitem.ResourceAllocationId  = item.ResourceAllocationId ;
            schitem.ResourceName = item.ResourceName ;
            schitem.ServiceId = item.ServiceId ;
            schitem.ServiceName = item.ServiceName ;
            schitem.Slots = item.Slots ;
            schitem.StartTime =  item.StartTime  ;
            schitem.Status = item.Status;
            return schitem;
        }
        /// <summary>
        /// Deletes the appointment service and asks for a reload only when the delete succeeds; the
        /// handler returns true either way.
        /// </summary>
        private bool item_Delete(IScheduleItem item)
        {
            if (new AppointmentBL().DeleteAppointmentService(item.AppointmentServiceId))
            {
                if (RequestData != null)
                    RequestData(ScheduleDate, true);
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Only data cells are handled. A new appointment starts only for a column with an employee
        /// and a slot whose RosterStatus is available, at the time stored in the row's Tag. A
        /// reload is requested only when the whole add flow completes.
        /// </summary>
        private void dgScheduler_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                Employee e_employee = GetSelectedEmployee(e.ColumnIndex); ;
                if (e_employee != null)
                    if ((dgScheduler[e.ColumnIndex, e.RowIndex].Value as RosterStatus).IsAvailable)
                    {
                        DateTime time = Convert.ToDateTime(dgScheduler.Rows[e.RowIndex].Tag.ToString());
                        if (AddNewScheduleItem(e_employee, time))
                            if (RequestData != null)
                                RequestData(ScheduleDate, true);
                    }
            }
        }
        /// <summary>
        /// Mono raises no CellClick for a row-header cell, so the click is hit-tested here.
        /// </summary>
        private void dgHeader_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = dgHeader.HitTest(e.X, e.Y);
            // A click outside any cell gives -1 for both indices, which the cell handler ignores.
            dgHeader_CellClick(sender, new DataGridViewCellEventArgs(hit.ColumnIndex, hit.RowIndex));
        }
        /// <summary>
        /// Only the corner cell reacts. The calendar opens on today's date rather than
        /// ScheduleDate, and a chosen date updates the date selector and asks for that date without
        /// invalidating cached data.
        /// </summary>
        private void dgHeader_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == 0 && e.ColumnIndex == -1)
            {
                frmCalendar cal = new frmCalendar();
                object inparam  = (object) BLUtils.GetCurrentDateTime().Date;
                object outparam = null;
                if (cal.Execute(FormMode.Select, inparam, out outparam))
                {
                    DateSelection.SelectedDate = Convert.ToDateTime(outparam);
                    if (RequestData != null)
                        RequestData(Convert.ToDateTime(outparam), false);
                }
            }
        }

       
     
        /// <summary>
        /// Runs the SMS exchange; AfterSMSReplyFetched is the callback once replies arrive.
        /// </summary>
        private void btnSendReceiveSMS_Click(object sender, EventArgs e)
        {
            GlobalUtils.SendAndReceiveSMS(false,new AppSMSManager.AfterReplyFetched(AfterSMSReplyFetched));   
        }

        public void AfterSMSReplyFetched()
        {
            if (RequestData != null)
            {
                try
                {
                    // The reply callback may run off the UI thread, so the refresh is run on the
                    // UI thread, and any exception from the refresh is swallowed.
                    if (InvokeRequired)
                    {
                        // Returning after Invoke keeps the refresh from running a second time on
                        // the calling thread.
                        Invoke(new MethodInvoker(delegate { RequestData(ScheduleDate, true); }));
                        return;
                    }
                    RequestData(ScheduleDate, true);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Opens the help tutorial for creating an appointment.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            new HelpRunnerForm().Execute(TutorialTopic.CreateAppointment);
        }
       
        #endregion

        #region Scheduler Item methods
        #region Event Hooking Methods
        /// <summary>
        /// Adds the appointment to the visit list as Waiting, using the global slot period, then
        /// stores the panel's new status.
        /// </summary>
        private void ProcessArrived(IScheduleItem item)
        {
            new AppointmentBL().AddAppointmentToVisit(item.AppointmentId, item.ClientId,  WalkinStatus.Waiting , GlobalConstants.AppointmentSlotPeriod, item.EmployeeId );
           
            UpdateAppointmentStatus(item);
        }
        private void UpdateAppointmentStatus(IScheduleItem item)
        {
            new AppointmentBL().UpdateAppointmentStatus(item.AppointmentId, (int)item.Status);
        }
        /// <summary>
        /// Builds a sales header for the appointment service and opens the point-of-sale form
        /// modally, maximised, in checkout mode. The visit is then marked CheckedOut and the status
        /// saved, whatever the form returns, and the method always returns true.
        /// </summary>
        private bool ProcessCheckOut(IScheduleItem item)
        {
            SalesHeader sales = new AppointmentBL().AddAppointmentToSalesHeader (item.AppointmentId, item.ClientId, item.EmployeeId, item.AppointmentServiceId );

            frmPointOfSale frm = GlobalUtils.CreateForm<frmPointOfSale>();
            frm.CheckOutProcessing = true;
            frm.WindowState = FormWindowState.Maximized;
            object output = null;
            frm.ExecuteModal(FormMode.Edit, sales, ref output) ;

            new WalkinBL().UpdateVisitStatus(item.AppointmentId, WalkinStatus.CheckedOut);
            UpdateAppointmentStatus(item);
            return true;
        }

        #endregion
        /// <summary>
        /// Duration is stored as a slot count, not minutes. Example: 10:00 to 10:45 with 15-minute
        /// slots stores 3. Id carries the appointment service id, and the resource allocation is
        /// copied only when it has a value.
        /// </summary>
        private bool UpdateScheduleItem(IScheduleItem item)
        {
            AppointmentService app = new AppointmentService();
            app.Duration = GetSlots(item.StartTime, item.EndTime);
            app.EmployeeId = item.EmployeeId;
            app.EndTime = item.EndTime;
            if (item.ResourceAllocationId != null)
            {
                app.ResourceAllocationId = item.ResourceAllocationId;
            }
            
            app.ServiceId = item.ServiceId;
            app.StartTime = item.StartTime;
            app.AppointmentId = item.AppointmentId  ;
            app.ClientId = item.ClientId;
            app.Id = item.AppointmentServiceId ;
            if (new AppointmentBL().UpdateAppointmentService(app))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Uses the absolute hours and minutes of the difference, so the argument order does not
        /// matter; whole days and seconds are not counted, and the quotient is truncated. Example:
        /// 9:00 to 10:10 with 15-minute slots gives 70 / 15 = 4.
        /// </summary>
        private int GetSlots(DateTime starttime, DateTime endtime)
        {
            TimeSpan diff = starttime - endtime;
            int minutes = Math.Abs(diff.Hours * 60 + diff.Minutes);
            return minutes / TimeBreak;
        }
        /// <summary>
        /// The index is a visible column, so the employee returned belongs to the current page.
        /// </summary>
        private Employee GetSelectedEmployee(int columnidex)
        {
            if (dgHeader[columnidex, 0].Value != null)
                return (dgHeader[columnidex, 0].Value as HeaderItem).Employee;
            return null;
        }
        /// <summary>
        /// Searches only the visible header cells, each of which must hold a HeaderItem. It returns
        /// -1 when the employee is not on the current page, which callers use to skip the item.
        /// </summary>
        private int GetColumnIndex(int employeeid)
        {
            foreach (DataGridViewColumn item in dgHeader.Columns)
            {
                if ((dgHeader[item.Index, 0].Value as HeaderItem).EmployeeId == employeeid)
                    return item.Index;
            }
            return -1;
        }
        /// <summary>
        /// Compares short time strings, so the date part is ignored. It returns -1 when the start
        /// time is not on a row boundary, for example 9:10 with 15-minute rows.
        /// </summary>
        private int GetRowindex(DateTime StartTime )
        {
            for (int i = 0; i < dgScheduler.Rows.Count; i++)
            {
                if (Convert.ToDateTime(dgScheduler.Rows[i].Tag).ToShortTimeString() == StartTime.ToShortTimeString())
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Runs two dialogs in turn: client selection, then service selection, seeded with the
        /// date, employee and clicked time. It returns true only when both are confirmed and the
        /// business layer adds the appointment; cancelling either returns false, and no reload
        /// follows.
        /// </summary>
        private bool AddNewScheduleItem(Employee employee, DateTime time)
        {
            bool bRet = false;

            frmClients frmCl = new frmClients();
            frmServiceSelectionEx frmServiceSelectionEx = new frmServiceSelectionEx();
            IList ServiceSelection = new ArrayList();
            
            object client = null;
            if (frmCl.ExecuteModal(FormMode.Select, null, ref client))
            {
                //Open client look up for new appointment
                //Open Service Selection form
                object serviceSelection = null;
                ServiceSelectionArgs param = new ServiceSelectionArgs();
                param.Date = ScheduleDate;
                param.Employee = employee;
                param.SelectionStartTime = time;
                Client c = (Client)client;
                if (frmServiceSelectionEx.Execute(FormMode.New, param, out serviceSelection))
                {
                    ServiceSelection = (IList)serviceSelection;
                    AppointmentBL appBL = new AppointmentBL();
                    
                    if (appBL.AddNewAppointment(c, ScheduleDate, time, ServiceSelection ))
                        bRet = true;
                }
            }

            return bRet;
        }
        /// <summary>
        /// Fills each visible cell from StatusTable, with the visible column offset by the page
        /// index. Example: at page index 2, view column 0 reads table column 2. Table row i matches
        /// time row i, so the table needs at least as many rows as the grid.
        /// </summary>
        private void SetEmployeeStatus()
        {
            for (int i = 0; i < dgScheduler.RowCount; i++)
            {
                for (int ActualColIndex = CurrentPageIndex, ViewColIndex = 0; ActualColIndex < CurrentPageIndex + dgHeader.ColumnCount; ActualColIndex++, ViewColIndex++)
                {
                    dgScheduler[ViewColIndex, i].Value = StatusTable.Rows[i][ActualColIndex];
                }
            }
        }
        #endregion
    }
}
