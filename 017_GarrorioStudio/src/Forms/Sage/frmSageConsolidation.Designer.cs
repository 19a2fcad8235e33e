using Garrorio.Studio.UI.Widgets;
namespace Garrorio.Studio.Forms.Sage
{
    partial class frmSageConsolidation
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSageConsolidation));
            this.pnlMain = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblDateInfo = new Garrorio.Studio.UI.Widgets.ccPanelThemedLabel();
            this.btnGo = new Garrorio.Studio.UI.Widgets.ccButton();
            this.rbtCustomDates = new Garrorio.Studio.UI.Widgets.ccRadioButtonEx();
            this.rbtThisWeek = new Garrorio.Studio.UI.Widgets.ccRadioButtonEx();
            this.pnlDates = new System.Windows.Forms.Panel();
            this.dteFrom = new Garrorio.Studio.UI.Widgets.ccDateTimePicker();
            this.ccPanelThemedLabel2 = new Garrorio.Studio.UI.Widgets.ccPanelThemedLabel();
            this.dteTo = new Garrorio.Studio.UI.Widgets.ccDateTimePicker();
            this.ccPanelThemedLabel1 = new Garrorio.Studio.UI.Widgets.ccPanelThemedLabel();
            this.sageControl = new Garrorio.Studio.UI.Controls.Sage.SageConsolidationControl();
            this.btnPrint = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.logbox = new Garrorio.Studio.UI.Widgets.ccLogBox();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlDates.SuspendLayout();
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
            this.btnSave.Caption = "Submit";
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageHeight = 50;
            this.btnSave.ImageWidth = 31;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Visible = false;
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "End of Day - Consolidation";
            this.TitlePanel.Size = new System.Drawing.Size(978, 30);
            this.TitlePanel.TabIndex = 0;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(818, 0);
            this.btnHelp.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(898, 0);
            this.btnCancel.TabIndex = 6;
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.sageControl);
            this.BodyPanel.Controls.Add(this.pnlMain);
            this.BodyPanel.Size = new System.Drawing.Size(978, 502);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.logbox);
            this.ButtonPanel.Controls.Add(this.btnPrint);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 532);
            this.ButtonPanel.Size = new System.Drawing.Size(978, 114);
            this.ButtonPanel.Controls.SetChildIndex(this.btnNew, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnEdit, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnSave, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDelete, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnHelp, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnPrint, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.logbox, 0);
            // 
            // pnlMain
            // 
            this.pnlMain.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.pnlMain.BorderWidth = 4;
            this.pnlMain.Caption = "";
            this.pnlMain.Controls.Add(this.lblDateInfo);
            this.pnlMain.Controls.Add(this.btnGo);
            this.pnlMain.Controls.Add(this.rbtCustomDates);
            this.pnlMain.Controls.Add(this.rbtThisWeek);
            this.pnlMain.Controls.Add(this.pnlDates);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlMain.GradientAngle = 0;
            this.pnlMain.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMain.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.pnlMain.Location = new System.Drawing.Point(4, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(970, 49);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlMain.ToolTipText = null;
            this.pnlMain.Transparent = false;
            this.pnlMain.XtraInfo = null;
            // 
            // lblDateInfo
            // 
            this.lblDateInfo.AutoSize = true;
            this.lblDateInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblDateInfo.Caption = "From Date to To Date";
            this.lblDateInfo.ForeColor = System.Drawing.Color.White;
            this.lblDateInfo.Location = new System.Drawing.Point(744, 16);
            this.lblDateInfo.Name = "lblDateInfo";
            this.lblDateInfo.Size = new System.Drawing.Size(174, 17);
            this.lblDateInfo.TabIndex = 4;
            this.lblDateInfo.Text = "From Date to To Date";
            this.lblDateInfo.Theme = null;
            this.lblDateInfo.ToolTipText = null;
            this.lblDateInfo.Visible = false;
            // 
            // btnGo
            // 
            this.btnGo.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnGo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnGo.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnGo.BorderWidth = 4;
            this.btnGo.Caption = "Go";
            this.btnGo.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnGo.GradientAngle = 0;
            this.btnGo.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnGo.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnGo.Location = new System.Drawing.Point(254, 13);
            this.btnGo.Name = "btnGo";
            this.btnGo.ParentPanel = null;
            this.btnGo.Size = new System.Drawing.Size(49, 27);
            this.btnGo.SmartClick = false;
            this.btnGo.SmartClickInterval = 200;
            this.btnGo.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnGo.TabIndex = 2;
            this.btnGo.Text = "ccButton1";
            this.btnGo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnGo.ToolTipText = null;
            this.btnGo.Transparent = false;
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.XtraInfo = null;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // rbtCustomDates
            // 
            this.rbtCustomDates.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(151)))), ((int)(((byte)(166)))));
            this.rbtCustomDates.Caption = "Custom Dates";
            this.rbtCustomDates.CausesValidation = false;
            this.rbtCustomDates.Location = new System.Drawing.Point(119, 11);
            this.rbtCustomDates.Name = "rbtCustomDates";
            this.rbtCustomDates.Size = new System.Drawing.Size(125, 29);
            this.rbtCustomDates.TabIndex = 1;
            this.rbtCustomDates.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtCustomDates.UseVisualStyleBackColor = true;
            this.rbtCustomDates.CheckedChanged += new System.EventHandler(this.rbtCustomDates_CheckedChanged);
            // 
            // rbtThisWeek
            // 
            this.rbtThisWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(151)))), ((int)(((byte)(166)))));
            this.rbtThisWeek.Caption = "This Week";
            this.rbtThisWeek.CausesValidation = false;
            this.rbtThisWeek.Checked = true;
            this.rbtThisWeek.Location = new System.Drawing.Point(13, 11);
            this.rbtThisWeek.Name = "rbtThisWeek";
            this.rbtThisWeek.Size = new System.Drawing.Size(97, 29);
            this.rbtThisWeek.TabIndex = 0;
            this.rbtThisWeek.TabStop = true;
            this.rbtThisWeek.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtThisWeek.UseVisualStyleBackColor = true;
            this.rbtThisWeek.CheckedChanged += new System.EventHandler(this.rbtThisWeek_CheckedChanged);
            // 
            // pnlDates
            // 
            this.pnlDates.BackColor = System.Drawing.Color.Transparent;
            this.pnlDates.Controls.Add(this.dteFrom);
            this.pnlDates.Controls.Add(this.ccPanelThemedLabel2);
            this.pnlDates.Controls.Add(this.dteTo);
            this.pnlDates.Controls.Add(this.ccPanelThemedLabel1);
            this.pnlDates.Location = new System.Drawing.Point(312, 6);
            this.pnlDates.Name = "pnlDates";
            this.pnlDates.Size = new System.Drawing.Size(426, 38);
            this.pnlDates.TabIndex = 3;
            // 
            // dteFrom
            // 
            this.dteFrom.BindingProperty = null;
            this.dteFrom.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteFrom.Location = new System.Drawing.Point(64, 7);
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.Size = new System.Drawing.Size(155, 23);
            this.dteFrom.TabIndex = 0;
            this.dteFrom.XtraInfo = null;
            // 
            // ccPanelThemedLabel2
            // 
            this.ccPanelThemedLabel2.AutoSize = true;
            this.ccPanelThemedLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ccPanelThemedLabel2.Caption = "To";
            this.ccPanelThemedLabel2.ForeColor = System.Drawing.Color.White;
            this.ccPanelThemedLabel2.Location = new System.Drawing.Point(225, 11);
            this.ccPanelThemedLabel2.Name = "ccPanelThemedLabel2";
            this.ccPanelThemedLabel2.Size = new System.Drawing.Size(28, 17);
            this.ccPanelThemedLabel2.TabIndex = 2;
            this.ccPanelThemedLabel2.Text = "To";
            this.ccPanelThemedLabel2.Theme = null;
            this.ccPanelThemedLabel2.ToolTipText = null;
            // 
            // dteTo
            // 
            this.dteTo.BindingProperty = null;
            this.dteTo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteTo.Location = new System.Drawing.Point(259, 7);
            this.dteTo.Name = "dteTo";
            this.dteTo.Size = new System.Drawing.Size(155, 23);
            this.dteTo.TabIndex = 1;
            this.dteTo.XtraInfo = null;
            // 
            // ccPanelThemedLabel1
            // 
            this.ccPanelThemedLabel1.AutoSize = true;
            this.ccPanelThemedLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ccPanelThemedLabel1.Caption = "From";
            this.ccPanelThemedLabel1.ForeColor = System.Drawing.Color.White;
            this.ccPanelThemedLabel1.Location = new System.Drawing.Point(10, 11);
            this.ccPanelThemedLabel1.Name = "ccPanelThemedLabel1";
            this.ccPanelThemedLabel1.Size = new System.Drawing.Size(48, 17);
            this.ccPanelThemedLabel1.TabIndex = 2;
            this.ccPanelThemedLabel1.Text = "From";
            this.ccPanelThemedLabel1.Theme = null;
            this.ccPanelThemedLabel1.ToolTipText = null;
            // 
            // sageControl
            // 
            this.sageControl.AmountColumnsCount = 0;
            this.sageControl.AutoScroll = true;
            this.sageControl.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.sageControl.BorderWidth = 4;
            this.sageControl.Caption = "";
            this.sageControl.ClosingBalance = 0D;
            this.sageControl.Columns = ((System.Collections.IList)(resources.GetObject("sageControl.Columns")));
            this.sageControl.DayDisplayFormat = Garrorio.Studio.UI.Controls.Sage.DayDisplayFormat.AsDate;
            this.sageControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sageControl.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.sageControl.GradientAngle = 0;
            this.sageControl.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.sageControl.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.sageControl.Location = new System.Drawing.Point(4, 53);
            this.sageControl.Name = "sageControl";
            this.sageControl.Size = new System.Drawing.Size(970, 445);
            this.sageControl.TabIndex = 1;
            this.sageControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sageControl.ToolTipText = null;
            this.sageControl.Transparent = false;
            this.sageControl.XtraInfo = null;
            // 
            // btnPrint
            // 
            this.btnPrint.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPrint.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnPrint.BorderWidth = 4;
            this.btnPrint.Caption = "Print";
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnPrint.GradientAngle = 0;
            this.btnPrint.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnPrint.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPrint.ImageHeight = 58;
            this.btnPrint.ImageOnly = false;
            this.btnPrint.ImageTopPadding = -8;
            this.btnPrint.ImageWidth = 50;
            this.btnPrint.Location = new System.Drawing.Point(320, 0);
            this.btnPrint.MakeFirstPixelColorTransparent = true;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ParentPanel = null;
            this.btnPrint.Size = new System.Drawing.Size(75, 114);
            this.btnPrint.SmartClick = false;
            this.btnPrint.SmartClickInterval = 200;
            this.btnPrint.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnPrint.StretchedDrawing = false;
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "ccImageButton1";
            this.btnPrint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPrint.ToolTipText = null;
            this.btnPrint.Transparent = false;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.XtraInfo = null;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // logbox
            // 
            this.logbox.AutoScroll = true;
            this.logbox.BackColor = System.Drawing.Color.White;
            this.logbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logbox.DoubleClickShowForm = true;
            this.logbox.FormCaption = "Activity Log";
            this.logbox.Location = new System.Drawing.Point(395, 0);
            this.logbox.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.logbox.Name = "logbox";
            this.logbox.Size = new System.Drawing.Size(423, 114);
            this.logbox.TabIndex = 9;
            this.logbox.Visible = false;
            // 
            // frmSageConsolidation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(978, 646);
            this.Name = "frmSageConsolidation";
            this.Text = "frmSageConsolidation";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlDates.ResumeLayout(false);
            this.pnlDates.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ccGradientPanel pnlMain;
        private ccDateTimePicker dteFrom;
        private ccPanelThemedLabel ccPanelThemedLabel1;
        private ccButton btnGo;
        private ccPanelThemedLabel ccPanelThemedLabel2;
        private ccDateTimePicker dteTo;
        private System.Windows.Forms.Panel pnlDates;
        private ccRadioButtonEx rbtCustomDates;
        private ccRadioButtonEx rbtThisWeek;
        private Garrorio.Studio.UI.Controls.Sage.SageConsolidationControl sageControl;
        private ccPanelThemedLabel lblDateInfo;
        private ccLogBox logbox;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnPrint;

    }
}
