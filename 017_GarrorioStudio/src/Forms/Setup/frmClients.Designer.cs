namespace Garrorio.Studio.Forms.Setup
{
    partial class frmClients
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClients));
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ccGradientPanel12 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbLevels = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDelete1 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.txtSearchString = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCount = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.btnClickSelect = new Garrorio.Studio.UI.Widgets.ccCheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.cmbSortBy = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.PanelContainer = new System.Windows.Forms.Panel();
            this.lbClients = new Garrorio.Studio.UI.Widgets.ccListBox();
            this.pnlSearchButtons = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.CardPanel = new Garrorio.Studio.UI.Widgets.ccFlowLayoutPanel();
            this.btnHistory = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnCard = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.PanelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Size = new System.Drawing.Size(80, 116);
            // 
            // btnDelete
            // 
            this.btnDelete.Size = new System.Drawing.Size(80, 116);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Size = new System.Drawing.Size(80, 116);
            this.btnSave.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Size = new System.Drawing.Size(80, 116);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Clients";
            this.TitlePanel.Size = new System.Drawing.Size(779, 27);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(615, 0);
            this.btnHelp.Size = new System.Drawing.Size(80, 116);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(695, 0);
            this.btnCancel.Size = new System.Drawing.Size(80, 116);
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.PanelContainer);
            this.BodyPanel.Controls.Add(this.panel1);
            this.BodyPanel.Controls.Add(this.panel2);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(779, 489);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ButtonPanel.Controls.Add(this.btnCard);
            this.ButtonPanel.Controls.Add(this.btnHistory);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 516);
            this.ButtonPanel.Size = new System.Drawing.Size(779, 120);
            this.ButtonPanel.TabIndex = 2;
            this.ButtonPanel.Controls.SetChildIndex(this.btnNew, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnEdit, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnSave, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDelete, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnHelp, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnHistory, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCard, 0);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.89286F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.10714F));
            this.tableLayoutPanel6.Controls.Add(this.panel13, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(3, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(115, 94);
            this.panel13.TabIndex = 0;
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(331, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(205, 426);
            this.panel14.TabIndex = 1;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.panel6, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 3;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.ccGradientPanel1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 23);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(194, 14);
            this.panel6.TabIndex = 1;
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Show me...";
            this.ccGradientPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(192, 30);
            this.ccGradientPanel1.TabIndex = 7;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.ccGradientPanel12);
            this.panel7.Controls.Add(this.cmbLevels);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(192, 1);
            this.panel7.TabIndex = 2;
            // 
            // ccGradientPanel12
            // 
            this.ccGradientPanel12.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel12.BorderWidth = 4;
            this.ccGradientPanel12.Caption = "Sort By...";
            this.ccGradientPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccGradientPanel12.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel12.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel12.GradientAngle = 0;
            this.ccGradientPanel12.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel12.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel12.Location = new System.Drawing.Point(0, 0);
            this.ccGradientPanel12.Name = "ccGradientPanel12";
            this.ccGradientPanel12.Size = new System.Drawing.Size(190, 25);
            this.ccGradientPanel12.TabIndex = 5;
            this.ccGradientPanel12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel12.ToolTipText = null;
            this.ccGradientPanel12.Transparent = false;
            this.ccGradientPanel12.XtraInfo = null;
            // 
            // cmbLevels
            // 
            this.cmbLevels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbLevels.BindingProperty = null;
            this.cmbLevels.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmbLevels.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLevels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevels.EntityStartsAt = 0;
            this.cmbLevels.FirstItemIsDataItem = false;
            this.cmbLevels.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLevels.FormattingEnabled = true;
            this.cmbLevels.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbLevels.GradientColor2 = System.Drawing.Color.Gray;
            this.cmbLevels.ItemHeight = 32;
            this.cmbLevels.Location = new System.Drawing.Point(0, -39);
            this.cmbLevels.Name = "cmbLevels";
            this.cmbLevels.Size = new System.Drawing.Size(190, 38);
            this.cmbLevels.TabIndex = 4;
            this.cmbLevels.XtraInfo = null;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDelete1);
            this.panel2.Controls.Add(this.txtSearchString);
            this.panel2.Controls.Add(this.ccGradientPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(771, 42);
            this.panel2.TabIndex = 12;
            // 
            // btnDelete1
            // 
            this.btnDelete1.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnDelete1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDelete1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnDelete1.BorderWidth = 4;
            this.btnDelete1.Caption = "Delete";
            this.btnDelete1.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnDelete1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnDelete1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelete1.GradientAngle = 45;
            this.btnDelete1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnDelete1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnDelete1.Location = new System.Drawing.Point(463, 0);
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.ParentPanel = null;
            this.btnDelete1.Size = new System.Drawing.Size(104, 40);
            this.btnDelete1.SmartClick = false;
            this.btnDelete1.SmartClickInterval = 200;
            this.btnDelete1.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnDelete1.TabIndex = 2;
            this.btnDelete1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDelete1.ToolTipText = null;
            this.btnDelete1.Transparent = false;
            this.btnDelete1.XtraInfo = null;
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // txtSearchString
            // 
            this.txtSearchString.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtSearchString.BindingProperty = null;
            this.txtSearchString.DoubleValue = 0D;
            this.txtSearchString.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchString.ForeColor = System.Drawing.Color.Black;
            this.txtSearchString.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtSearchString.IntegerValue = 0D;
            this.txtSearchString.KeyboardAssistanceRequired = true;
            this.txtSearchString.LabelCaption = null;
            this.txtSearchString.Location = new System.Drawing.Point(232, 0);
            this.txtSearchString.MaxLength = 50;
            this.txtSearchString.Name = "txtSearchString";
            this.txtSearchString.ReadOnly = true;
            this.txtSearchString.ShowKeyBoard = true;
            this.txtSearchString.Size = new System.Drawing.Size(230, 40);
            this.txtSearchString.TabIndex = 1;
            this.txtSearchString.XtraInfo = null;
            this.txtSearchString.TextChanged += new System.EventHandler(this.txtSearchString_TextChanged);
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel2.BorderWidth = 2;
            this.ccGradientPanel2.Caption = "Search for...";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(2, 0);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(229, 39);
            this.ccGradientPanel2.TabIndex = 0;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblCount);
            this.panel1.Controls.Add(this.btnClickSelect);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.cmbSortBy);
            this.panel1.Controls.Add(this.ccGradientPanel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(551, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(224, 439);
            this.panel1.TabIndex = 1;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Caption = "Found: 0";
            this.lblCount.ForeColor = System.Drawing.Color.Black;
            this.lblCount.Location = new System.Drawing.Point(6, 167);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(71, 16);
            this.lblCount.TabIndex = 21;
            this.lblCount.Text = "Found: 0";
            this.lblCount.ToolTipText = null;
            // 
            // btnClickSelect
            // 
            this.btnClickSelect.AutoSize = true;
            this.btnClickSelect.Caption = "Single-Click Select ON";
            this.btnClickSelect.Checked = true;
            this.btnClickSelect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnClickSelect.Location = new System.Drawing.Point(6, 197);
            this.btnClickSelect.Name = "btnClickSelect";
            this.btnClickSelect.Size = new System.Drawing.Size(186, 20);
            this.btnClickSelect.TabIndex = 20;
            this.btnClickSelect.Text = "Single-Click Select ON";
            this.btnClickSelect.ToolTipText = null;
            this.btnClickSelect.UseVisualStyleBackColor = true;
            this.btnClickSelect.Visible = false;
            this.btnClickSelect.CheckedChanged += new System.EventHandler(this.btnClickSelect_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ccGradientPanel4);
            this.panel5.Controls.Add(this.chkInactive);
            this.panel5.Location = new System.Drawing.Point(3, 80);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(220, 75);
            this.panel5.TabIndex = 13;
            this.panel5.Visible = false;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "Show me...";
            this.ccGradientPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(0, 0);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(220, 36);
            this.ccGradientPanel4.TabIndex = 13;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.ToolTipText = null;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // chkInactive
            // 
            this.chkInactive.AutoSize = true;
            this.chkInactive.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInactive.ForeColor = System.Drawing.Color.Black;
            this.chkInactive.Location = new System.Drawing.Point(3, 41);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Padding = new System.Windows.Forms.Padding(3);
            this.chkInactive.Size = new System.Drawing.Size(107, 32);
            this.chkInactive.TabIndex = 12;
            this.chkInactive.Text = "Inactive";
            this.chkInactive.UseVisualStyleBackColor = true;
            // 
            // cmbSortBy
            // 
            this.cmbSortBy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbSortBy.BindingProperty = null;
            this.cmbSortBy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortBy.EntityStartsAt = 0;
            this.cmbSortBy.FirstItemIsDataItem = false;
            this.cmbSortBy.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSortBy.FormattingEnabled = true;
            this.cmbSortBy.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbSortBy.GradientColor2 = System.Drawing.Color.Gray;
            this.cmbSortBy.ItemHeight = 32;
            this.cmbSortBy.Location = new System.Drawing.Point(3, 36);
            this.cmbSortBy.Name = "cmbSortBy";
            this.cmbSortBy.Size = new System.Drawing.Size(220, 38);
            this.cmbSortBy.TabIndex = 0;
            this.cmbSortBy.XtraInfo = null;
            this.cmbSortBy.SelectedIndexChanged += new System.EventHandler(this.cmbSortBy_SelectedIndexChanged);
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "Sort By...";
            this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(3, 0);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(220, 36);
            this.ccGradientPanel3.TabIndex = 5;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.ToolTipText = null;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // PanelContainer
            // 
            this.PanelContainer.Controls.Add(this.lbClients);
            this.PanelContainer.Controls.Add(this.pnlSearchButtons);
            this.PanelContainer.Controls.Add(this.CardPanel);
            this.PanelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelContainer.Location = new System.Drawing.Point(4, 46);
            this.PanelContainer.Name = "PanelContainer";
            this.PanelContainer.Size = new System.Drawing.Size(547, 439);
            this.PanelContainer.TabIndex = 15;
            // 
            // lbClients
            // 
            this.lbClients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbClients.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbClients.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbClients.ForeColor = System.Drawing.Color.Black;
            this.lbClients.FormattingEnabled = true;
            this.lbClients.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.lbClients.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.lbClients.ItemHeight = 32;
            this.lbClients.Location = new System.Drawing.Point(0, 0);
            this.lbClients.Name = "lbClients";
            this.lbClients.Size = new System.Drawing.Size(319, 420);
            this.lbClients.TabIndex = 10;
            this.lbClients.Theme = null;
            // 
            // pnlSearchButtons
            // 
            this.pnlSearchButtons.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.pnlSearchButtons.BorderWidth = 4;
            this.pnlSearchButtons.Caption = null;
            this.pnlSearchButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSearchButtons.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlSearchButtons.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSearchButtons.GradientAngle = 0;
            this.pnlSearchButtons.GradientColor1 = System.Drawing.Color.White;
            this.pnlSearchButtons.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlSearchButtons.Location = new System.Drawing.Point(319, 0);
            this.pnlSearchButtons.Name = "pnlSearchButtons";
            this.pnlSearchButtons.Size = new System.Drawing.Size(228, 439);
            this.pnlSearchButtons.TabIndex = 6;
            this.pnlSearchButtons.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlSearchButtons.ToolTipText = null;
            this.pnlSearchButtons.Transparent = false;
            this.pnlSearchButtons.XtraInfo = null;
            // 
            // CardPanel
            // 
            this.CardPanel.AutoScroll = true;
            this.CardPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CardPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.CardPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CardPanel.Location = new System.Drawing.Point(0, 0);
            this.CardPanel.Name = "CardPanel";
            this.CardPanel.Size = new System.Drawing.Size(547, 439);
            this.CardPanel.TabIndex = 9;
            this.CardPanel.Theme = null;
            this.CardPanel.Visible = false;
            // 
            // btnHistory
            // 
            this.btnHistory.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnHistory.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnHistory.BorderWidth = 2;
            this.btnHistory.Caption = "History";
            this.btnHistory.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHistory.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnHistory.GradientAngle = 0;
            this.btnHistory.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnHistory.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnHistory.Image")));
            this.btnHistory.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHistory.ImageHeight = 58;
            this.btnHistory.ImageOnly = false;
            this.btnHistory.ImageTopPadding = -8;
            this.btnHistory.ImageWidth = 44;
            this.btnHistory.Location = new System.Drawing.Point(320, 0);
            this.btnHistory.MakeFirstPixelColorTransparent = true;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.ParentPanel = null;
            this.btnHistory.Size = new System.Drawing.Size(80, 116);
            this.btnHistory.SmartClick = false;
            this.btnHistory.SmartClickInterval = 200;
            this.btnHistory.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnHistory.StretchedDrawing = false;
            this.btnHistory.TabIndex = 16;
            this.btnHistory.Text = "ccImageButton1";
            this.btnHistory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHistory.ToolTipText = null;
            this.btnHistory.Transparent = false;
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.XtraInfo = null;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnCard
            // 
            this.btnCard.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCard.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnCard.BorderWidth = 2;
            this.btnCard.Caption = "Card";
            this.btnCard.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCard.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCard.GradientAngle = 0;
            this.btnCard.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnCard.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnCard.Image = ((System.Drawing.Image)(resources.GetObject("btnCard.Image")));
            this.btnCard.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCard.ImageHeight = 58;
            this.btnCard.ImageOnly = false;
            this.btnCard.ImageTopPadding = -7;
            this.btnCard.ImageWidth = 54;
            this.btnCard.Location = new System.Drawing.Point(400, 0);
            this.btnCard.MakeFirstPixelColorTransparent = true;
            this.btnCard.Name = "btnCard";
            this.btnCard.ParentPanel = null;
            this.btnCard.Size = new System.Drawing.Size(80, 116);
            this.btnCard.SmartClick = false;
            this.btnCard.SmartClickInterval = 200;
            this.btnCard.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCard.StretchedDrawing = false;
            this.btnCard.TabIndex = 17;
            this.btnCard.Text = "ccImageButton1";
            this.btnCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCard.ToolTipText = null;
            this.btnCard.Transparent = false;
            this.btnCard.UseVisualStyleBackColor = true;
            this.btnCard.XtraInfo = null;
            this.btnCard.Click += new System.EventHandler(this.btnCard_Click);
            // 
            // frmClients
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(779, 636);
            this.Name = "frmClients";
            this.Text = "Clients";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.PanelContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Panel panel6;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        private System.Windows.Forms.Panel panel7;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel12;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbLevels;
        private System.Windows.Forms.Panel panel2;
        private Garrorio.Studio.UI.Widgets.ccButton btnDelete1;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtSearchString;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private System.Windows.Forms.Panel PanelContainer;
        private System.Windows.Forms.Panel panel1;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbSortBy;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel3;
        private System.Windows.Forms.CheckBox chkInactive;
        private System.Windows.Forms.Panel panel5;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel4;
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel pnlSearchButtons;
        public Garrorio.Studio.UI.Widgets.ccFlowLayoutPanel CardPanel;
        public Garrorio.Studio.UI.Widgets.ccListBox lbClients;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnHistory;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnCard;
        private Garrorio.Studio.UI.Widgets.ccCheckBox btnClickSelect;
        private Garrorio.Studio.UI.Widgets.ccLabel lblCount;
    }
}
