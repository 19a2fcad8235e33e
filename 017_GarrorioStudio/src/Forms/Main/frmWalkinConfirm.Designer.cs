namespace Garrorio.Studio.Forms.Main
{
    partial class frmWalkinConfirm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWalkinConfirm));
            this.pnlInfoLabels = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.lblEmployee = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.lblWaitingTime = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.lblMsg = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.lblInfo = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.btnEmployee = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.dgServices = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnInservice = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnWait = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnReturn = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlClientInfo = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ccMessageLabel1 = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.imgWakin = new System.Windows.Forms.PictureBox();
            this.pnlWelcome = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.pnlInfoLabels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgServices)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlClientInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgWakin)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.pnlInfoLabels);
            this.BodyPanel.Controls.Add(this.pnlTop);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(786, 393);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(623, 3);
            this.btnDone.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(703, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.btnReturn);
            this.ButtonPanel.Controls.Add(this.btnWait);
            this.ButtonPanel.Controls.Add(this.btnInservice);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 420);
            this.ButtonPanel.Size = new System.Drawing.Size(786, 114);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDone, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnInservice, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnWait, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnReturn, 0);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 540);
            this.StatusPanel.Size = new System.Drawing.Size(788, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(788, 536);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Confirmation";
            this.TitlePanel.Size = new System.Drawing.Size(786, 27);
            // 
            // pnlInfoLabels
            // 
            this.pnlInfoLabels.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlInfoLabels.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.pnlInfoLabels.BorderWidth = 4;
            this.pnlInfoLabels.Caption = "";
            this.pnlInfoLabels.Controls.Add(this.lblEmployee);
            this.pnlInfoLabels.Controls.Add(this.lblWaitingTime);
            this.pnlInfoLabels.Controls.Add(this.lblMsg);
            this.pnlInfoLabels.Controls.Add(this.lblInfo);
            this.pnlInfoLabels.Controls.Add(this.btnEmployee);
            this.pnlInfoLabels.Controls.Add(this.dgServices);
            this.pnlInfoLabels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfoLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlInfoLabels.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlInfoLabels.GradientAngle = 0;
            this.pnlInfoLabels.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlInfoLabels.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.pnlInfoLabels.Location = new System.Drawing.Point(0, 88);
            this.pnlInfoLabels.Name = "pnlInfoLabels";
            this.pnlInfoLabels.Padding = new System.Windows.Forms.Padding(3);
            this.pnlInfoLabels.Size = new System.Drawing.Size(786, 305);
            this.pnlInfoLabels.TabIndex = 11;
            this.pnlInfoLabels.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pnlInfoLabels.ToolTipText = null;
            this.pnlInfoLabels.Transparent = true;
            this.pnlInfoLabels.XtraInfo = null;
            // 
            // lblEmployee
            // 
            this.lblEmployee.BackColor = System.Drawing.Color.Transparent;
            this.lblEmployee.Caption = "Employee :";
            this.lblEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmployee.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployee.ForeColor = System.Drawing.Color.Black;
            this.lblEmployee.Location = new System.Drawing.Point(3, 200);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(700, 29);
            this.lblEmployee.TabIndex = 30;
            this.lblEmployee.Text = "Employee :";
            this.lblEmployee.ToolTipText = null;
            // 
            // lblWaitingTime
            // 
            this.lblWaitingTime.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitingTime.Caption = "Expected Waiting Time :";
            this.lblWaitingTime.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblWaitingTime.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaitingTime.ForeColor = System.Drawing.Color.Black;
            this.lblWaitingTime.Location = new System.Drawing.Point(3, 229);
            this.lblWaitingTime.Name = "lblWaitingTime";
            this.lblWaitingTime.Size = new System.Drawing.Size(700, 34);
            this.lblWaitingTime.TabIndex = 29;
            this.lblWaitingTime.Text = "Expected Waiting Time :";
            this.lblWaitingTime.ToolTipText = null;
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Caption = "";
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMsg.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(3, 263);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(700, 39);
            this.lblMsg.TabIndex = 28;
            this.lblMsg.ToolTipText = null;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Caption = "";
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.Location = new System.Drawing.Point(3, 200);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 19);
            this.lblInfo.TabIndex = 20;
            this.lblInfo.ToolTipText = null;
            // 
            // btnEmployee
            // 
            this.btnEmployee.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnEmployee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnEmployee.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnEmployee.BorderWidth = 2;
            this.btnEmployee.Caption = "Employee";
            this.btnEmployee.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEmployee.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnEmployee.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmployee.ForeColor = System.Drawing.Color.Black;
            this.btnEmployee.GradientAngle = 45;
            this.btnEmployee.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnEmployee.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnEmployee.Image = global::Garrorio.Studio.Windows.Properties.Resources.Employee64x64;
            this.btnEmployee.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnEmployee.ImageHeight = 64;
            this.btnEmployee.ImageOnly = false;
            this.btnEmployee.ImageWidth = 64;
            this.btnEmployee.Location = new System.Drawing.Point(703, 200);
            this.btnEmployee.MakeFirstPixelColorTransparent = true;
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.ParentPanel = null;
            this.btnEmployee.Size = new System.Drawing.Size(80, 102);
            this.btnEmployee.SmartClick = false;
            this.btnEmployee.SmartClickInterval = 200;
            this.btnEmployee.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnEmployee.StretchedDrawing = false;
            this.btnEmployee.TabIndex = 32;
            this.btnEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnEmployee.ToolTipText = null;
            this.btnEmployee.Transparent = false;
            this.btnEmployee.XtraInfo = null;
            this.btnEmployee.Click += new System.EventHandler(this.btnEmployee_Click);
            // 
            // dgServices
            // 
            this.dgServices.AllowUserToAddRows = false;
            this.dgServices.AllowUserToDeleteRows = false;
            this.dgServices.AllowUserToResizeRows = false;
            this.dgServices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgServices.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgServices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgServices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgServices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgServices.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgServices.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgServices.EmptyRowRequired = false;
            this.dgServices.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.dgServices.HeaderGradientAngle = 90;
            this.dgServices.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.dgServices.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.dgServices.HideDeleteIcon = true;
            this.dgServices.IdProperty = "this";
            this.dgServices.ImageTransparentDrawing = false;
            this.dgServices.Location = new System.Drawing.Point(3, 3);
            this.dgServices.MinimumRows = 1;
            this.dgServices.MultiSelect = false;
            this.dgServices.Name = "dgServices";
            this.dgServices.ReadOnly = true;
            this.dgServices.RowHeadersVisible = false;
            this.dgServices.RowHeight = 32;
            this.dgServices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgServices.Size = new System.Drawing.Size(780, 197);
            this.dgServices.TabIndex = 31;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Service";
            this.Column1.HeaderText = "Service";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Resource";
            this.Column3.HeaderText = "Resource";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // btnInservice
            // 
            this.btnInservice.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnInservice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnInservice.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnInservice.BorderWidth = 2;
            this.btnInservice.Caption = "InService";
            this.btnInservice.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInservice.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnInservice.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInservice.ForeColor = System.Drawing.Color.Black;
            this.btnInservice.GradientAngle = 45;
            this.btnInservice.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnInservice.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnInservice.Image = ((System.Drawing.Image)(resources.GetObject("btnInservice.Image")));
            this.btnInservice.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnInservice.ImageHeight = 64;
            this.btnInservice.ImageOnly = false;
            this.btnInservice.ImageWidth = 64;
            this.btnInservice.Location = new System.Drawing.Point(3, 3);
            this.btnInservice.MakeFirstPixelColorTransparent = true;
            this.btnInservice.Name = "btnInservice";
            this.btnInservice.ParentPanel = null;
            this.btnInservice.Size = new System.Drawing.Size(80, 108);
            this.btnInservice.SmartClick = false;
            this.btnInservice.SmartClickInterval = 200;
            this.btnInservice.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnInservice.StretchedDrawing = false;
            this.btnInservice.TabIndex = 9;
            this.btnInservice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnInservice.ToolTipText = null;
            this.btnInservice.Transparent = false;
            this.btnInservice.XtraInfo = null;
            this.btnInservice.Click += new System.EventHandler(this.btnInservice_Click);
            // 
            // btnWait
            // 
            this.btnWait.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnWait.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnWait.BorderWidth = 2;
            this.btnWait.Caption = "Wait";
            this.btnWait.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnWait.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnWait.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWait.ForeColor = System.Drawing.Color.Black;
            this.btnWait.GradientAngle = 45;
            this.btnWait.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnWait.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnWait.Image = ((System.Drawing.Image)(resources.GetObject("btnWait.Image")));
            this.btnWait.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnWait.ImageHeight = 64;
            this.btnWait.ImageOnly = false;
            this.btnWait.ImageWidth = 64;
            this.btnWait.Location = new System.Drawing.Point(83, 3);
            this.btnWait.MakeFirstPixelColorTransparent = true;
            this.btnWait.Name = "btnWait";
            this.btnWait.ParentPanel = null;
            this.btnWait.Size = new System.Drawing.Size(80, 108);
            this.btnWait.SmartClick = false;
            this.btnWait.SmartClickInterval = 200;
            this.btnWait.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnWait.StretchedDrawing = false;
            this.btnWait.TabIndex = 10;
            this.btnWait.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnWait.ToolTipText = null;
            this.btnWait.Transparent = false;
            this.btnWait.XtraInfo = null;
            this.btnWait.Click += new System.EventHandler(this.btnWait_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnReturn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnReturn.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnReturn.BorderWidth = 2;
            this.btnReturn.Caption = "Return";
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReturn.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnReturn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReturn.ForeColor = System.Drawing.Color.Black;
            this.btnReturn.GradientAngle = 45;
            this.btnReturn.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnReturn.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnReturn.Image = ((System.Drawing.Image)(resources.GetObject("btnReturn.Image")));
            this.btnReturn.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnReturn.ImageHeight = 64;
            this.btnReturn.ImageOnly = false;
            this.btnReturn.ImageWidth = 47;
            this.btnReturn.Location = new System.Drawing.Point(163, 3);
            this.btnReturn.MakeFirstPixelColorTransparent = true;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.ParentPanel = null;
            this.btnReturn.Size = new System.Drawing.Size(80, 108);
            this.btnReturn.SmartClick = false;
            this.btnReturn.SmartClickInterval = 200;
            this.btnReturn.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnReturn.StretchedDrawing = false;
            this.btnReturn.TabIndex = 11;
            this.btnReturn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnReturn.ToolTipText = null;
            this.btnReturn.Transparent = false;
            this.btnReturn.XtraInfo = null;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.White;
            this.pnlTop.Controls.Add(this.pnlClientInfo);
            this.pnlTop.Controls.Add(this.imgWakin);
            this.pnlTop.Controls.Add(this.pnlWelcome);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(786, 88);
            this.pnlTop.TabIndex = 12;
            // 
            // pnlClientInfo
            // 
            this.pnlClientInfo.BackColor = System.Drawing.Color.White;
            this.pnlClientInfo.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.pnlClientInfo.BorderWidth = 4;
            this.pnlClientInfo.Caption = "";
            this.pnlClientInfo.Controls.Add(this.ccMessageLabel1);
            this.pnlClientInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClientInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlClientInfo.ForeColor = System.Drawing.Color.Black;
            this.pnlClientInfo.GradientAngle = 0;
            this.pnlClientInfo.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlClientInfo.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.pnlClientInfo.Location = new System.Drawing.Point(363, 0);
            this.pnlClientInfo.Name = "pnlClientInfo";
            this.pnlClientInfo.Size = new System.Drawing.Size(423, 88);
            this.pnlClientInfo.TabIndex = 12;
            this.pnlClientInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pnlClientInfo.ToolTipText = null;
            this.pnlClientInfo.Transparent = true;
            this.pnlClientInfo.XtraInfo = null;
            // 
            // ccMessageLabel1
            // 
            this.ccMessageLabel1.AutoSize = true;
            this.ccMessageLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ccMessageLabel1.Caption = "";
            this.ccMessageLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccMessageLabel1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccMessageLabel1.ForeColor = System.Drawing.Color.Black;
            this.ccMessageLabel1.Location = new System.Drawing.Point(0, 0);
            this.ccMessageLabel1.Name = "ccMessageLabel1";
            this.ccMessageLabel1.Size = new System.Drawing.Size(0, 19);
            this.ccMessageLabel1.TabIndex = 20;
            this.ccMessageLabel1.ToolTipText = null;
            // 
            // imgWakin
            // 
            this.imgWakin.Dock = System.Windows.Forms.DockStyle.Left;
            this.imgWakin.Location = new System.Drawing.Point(115, 0);
            this.imgWakin.Name = "imgWakin";
            this.imgWakin.Size = new System.Drawing.Size(248, 88);
            this.imgWakin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgWakin.TabIndex = 1;
            this.imgWakin.TabStop = false;
            // 
            // pnlWelcome
            // 
            this.pnlWelcome.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.pnlWelcome.BorderWidth = 4;
            this.pnlWelcome.Caption = "Thank You,";
            this.pnlWelcome.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlWelcome.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlWelcome.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlWelcome.GradientAngle = 0;
            this.pnlWelcome.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlWelcome.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.pnlWelcome.Location = new System.Drawing.Point(0, 0);
            this.pnlWelcome.Name = "pnlWelcome";
            this.pnlWelcome.Size = new System.Drawing.Size(115, 88);
            this.pnlWelcome.TabIndex = 0;
            this.pnlWelcome.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pnlWelcome.ToolTipText = null;
            this.pnlWelcome.Transparent = false;
            this.pnlWelcome.XtraInfo = null;
            // 
            // frmWalkinConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 567);
            this.Name = "frmWalkinConfirm";
            this.Text = "Confirmation";
            this.Title = "Confirmation";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.pnlInfoLabels.ResumeLayout(false);
            this.pnlInfoLabels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgServices)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlClientInfo.ResumeLayout(false);
            this.pnlClientInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgWakin)).EndInit();
            this.ResumeLayout(false);
        }

        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel pnlInfoLabels;
        private Garrorio.Studio.UI.Widgets.ccMessageLabel lblInfo;
        protected Garrorio.Studio.UI.Widgets.ccImageButton btnReturn;
        protected Garrorio.Studio.UI.Widgets.ccImageButton btnWait;
        protected Garrorio.Studio.UI.Widgets.ccImageButton btnInservice;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.PictureBox imgWakin;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel pnlWelcome;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel pnlClientInfo;
        private Garrorio.Studio.UI.Widgets.ccMessageLabel ccMessageLabel1;
        private Garrorio.Studio.UI.Widgets.ccMessageLabel lblEmployee;
        private Garrorio.Studio.UI.Widgets.ccMessageLabel lblWaitingTime;
        private Garrorio.Studio.UI.Widgets.ccMessageLabel lblMsg;
        private Garrorio.Studio.UI.Widgets.ccGridView dgServices;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        protected Garrorio.Studio.UI.Widgets.ccImageButton btnEmployee;
    }
}
