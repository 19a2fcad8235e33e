namespace Garrorio.Studio.Forms.Setup
{
    partial class frmNewService
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.AliasPanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtPrice = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.cmbTime = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel6 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.btnNewCategory = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbCategory = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.chkUseResources = new System.Windows.Forms.CheckBox();
            this.ccGradientPanel5 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbLevels = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbGroups = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel7 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccButton1 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbTax = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.cmbTax);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Controls.Add(this.cmbGroups);
            this.BodyPanel.Controls.Add(this.ccGradientPanel7);
            this.BodyPanel.Controls.Add(this.ccButton1);
            this.BodyPanel.Controls.Add(this.cmbLevels);
            this.BodyPanel.Controls.Add(this.ccGradientPanel5);
            this.BodyPanel.Controls.Add(this.chkUseResources);
            this.BodyPanel.Controls.Add(this.ccGradientPanel4);
            this.BodyPanel.Controls.Add(this.cmbCategory);
            this.BodyPanel.Controls.Add(this.ccGradientPanel3);
            this.BodyPanel.Controls.Add(this.btnNewCategory);
            this.BodyPanel.Controls.Add(this.cmbTime);
            this.BodyPanel.Controls.Add(this.txtPrice);
            this.BodyPanel.Controls.Add(this.txtName);
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.AliasPanel);
            this.BodyPanel.Controls.Add(this.ccGradientPanel6);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Padding = new System.Windows.Forms.Padding(16, 6, 6, 6);
            this.BodyPanel.Size = new System.Drawing.Size(566, 328);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(403, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(483, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 355);
            this.ButtonPanel.Size = new System.Drawing.Size(566, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 475);
            this.StatusPanel.Size = new System.Drawing.Size(568, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(568, 471);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "New Service";
            this.TitlePanel.Size = new System.Drawing.Size(566, 27);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtName.BindingProperty = "Name";
            this.txtName.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtName.KeyboardAssistanceRequired = true;
            this.txtName.LabelCaption = null;
            this.txtName.Location = new System.Drawing.Point(158, 12);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.ShowKeyBoard = false;
            this.txtName.Size = new System.Drawing.Size(393, 31);
            this.txtName.TabIndex = 0;
            this.txtName.XtraInfo = null;
            // 
            // AliasPanel
            // 
            this.AliasPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.AliasPanel.BorderWidth = 2;
            this.AliasPanel.Caption = "Name";
            this.AliasPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.AliasPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.AliasPanel.GradientAngle = 0;
            this.AliasPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.AliasPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.AliasPanel.Location = new System.Drawing.Point(11, 11);
            this.AliasPanel.Name = "AliasPanel";
            this.AliasPanel.Size = new System.Drawing.Size(143, 31);
            this.AliasPanel.TabIndex = 0;
            this.AliasPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AliasPanel.Transparent = false;
            this.AliasPanel.XtraInfo = null;
            // 
            // txtPrice
            // 
            this.txtPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtPrice.BindingProperty = "Price";
            this.txtPrice.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrice.ForeColor = System.Drawing.Color.Black;
            this.txtPrice.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtPrice.KeyboardAssistanceRequired = true;
            this.txtPrice.LabelCaption = null;
            this.txtPrice.Location = new System.Drawing.Point(158, 45);
            this.txtPrice.MaxLength = 12;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ShowKeyBoard = false;
            this.txtPrice.Size = new System.Drawing.Size(222, 31);
            this.txtPrice.TabIndex = 1;
            this.txtPrice.XtraInfo = null;
            // 
            // cmbTime
            // 
            this.cmbTime.BindingProperty = null;
            this.cmbTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime.FirstItemIsDataItem = false;
            this.cmbTime.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTime.FormattingEnabled = true;
            this.cmbTime.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbTime.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbTime.ItemHeight = 32;
            this.cmbTime.Location = new System.Drawing.Point(158, 79);
            this.cmbTime.Name = "cmbTime";
            this.cmbTime.Size = new System.Drawing.Size(222, 38);
            this.cmbTime.TabIndex = 2;
            this.cmbTime.XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 2;
            this.ccGradientPanel2.Caption = "Time";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(11, 79);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(143, 37);
            this.ccGradientPanel2.TabIndex = 0;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // ccGradientPanel6
            // 
            this.ccGradientPanel6.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel6.BorderWidth = 2;
            this.ccGradientPanel6.Caption = "Price";
            this.ccGradientPanel6.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel6.GradientAngle = 0;
            this.ccGradientPanel6.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel6.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel6.Location = new System.Drawing.Point(11, 45);
            this.ccGradientPanel6.Name = "ccGradientPanel6";
            this.ccGradientPanel6.Size = new System.Drawing.Size(143, 31);
            this.ccGradientPanel6.TabIndex = 6;
            this.ccGradientPanel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel6.Transparent = false;
            this.ccGradientPanel6.XtraInfo = null;
            // 
            // btnNewCategory
            // 
            this.btnNewCategory.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnNewCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnNewCategory.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnNewCategory.BorderWidth = 4;
            this.btnNewCategory.Caption = "Add New Category";
            this.btnNewCategory.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnNewCategory.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnNewCategory.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnNewCategory.GradientAngle = 45;
            this.btnNewCategory.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnNewCategory.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNewCategory.Location = new System.Drawing.Point(394, 199);
            this.btnNewCategory.Name = "btnNewCategory";
            this.btnNewCategory.ParentPanel = null;
            this.btnNewCategory.Size = new System.Drawing.Size(157, 37);
            this.btnNewCategory.SmartClick = false;
            this.btnNewCategory.SmartClickInterval = 200;
            this.btnNewCategory.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnNewCategory.TabIndex = 6;
            this.btnNewCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnNewCategory.Transparent = false;
            this.btnNewCategory.XtraInfo = null;
            this.btnNewCategory.Click += new System.EventHandler(this.btnNewCategory_Click);
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel3.BorderWidth = 2;
            this.ccGradientPanel3.Caption = "Category";
            this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(11, 199);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(143, 37);
            this.ccGradientPanel3.TabIndex = 8;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // cmbCategory
            // 
            this.cmbCategory.BindingProperty = null;
            this.cmbCategory.DisplayMember = "Name";
            this.cmbCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FirstItemIsDataItem = false;
            this.cmbCategory.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbCategory.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbCategory.ItemHeight = 32;
            this.cmbCategory.Location = new System.Drawing.Point(158, 198);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(222, 38);
            this.cmbCategory.TabIndex = 5;
            this.cmbCategory.XtraInfo = null;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel4.BorderWidth = 2;
            this.ccGradientPanel4.Caption = "Use Resources";
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(11, 119);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(143, 37);
            this.ccGradientPanel4.TabIndex = 10;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // chkUseResources
            // 
            this.chkUseResources.AutoSize = true;
            this.chkUseResources.Location = new System.Drawing.Point(158, 132);
            this.chkUseResources.Name = "chkUseResources";
            this.chkUseResources.Size = new System.Drawing.Size(15, 14);
            this.chkUseResources.TabIndex = 3;
            this.chkUseResources.UseVisualStyleBackColor = true;
            // 
            // ccGradientPanel5
            // 
            this.ccGradientPanel5.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel5.BorderWidth = 2;
            this.ccGradientPanel5.Caption = "Level";
            this.ccGradientPanel5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel5.GradientAngle = 0;
            this.ccGradientPanel5.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel5.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel5.Location = new System.Drawing.Point(11, 159);
            this.ccGradientPanel5.Name = "ccGradientPanel5";
            this.ccGradientPanel5.Size = new System.Drawing.Size(143, 37);
            this.ccGradientPanel5.TabIndex = 12;
            this.ccGradientPanel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel5.Transparent = false;
            this.ccGradientPanel5.XtraInfo = null;
            // 
            // cmbLevels
            // 
            this.cmbLevels.BindingProperty = null;
            this.cmbLevels.DisplayMember = "Name";
            this.cmbLevels.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLevels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevels.FirstItemIsDataItem = false;
            this.cmbLevels.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLevels.FormattingEnabled = true;
            this.cmbLevels.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbLevels.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbLevels.ItemHeight = 32;
            this.cmbLevels.Location = new System.Drawing.Point(158, 158);
            this.cmbLevels.Name = "cmbLevels";
            this.cmbLevels.Size = new System.Drawing.Size(222, 38);
            this.cmbLevels.TabIndex = 4;
            this.cmbLevels.XtraInfo = null;
            // 
            // cmbGroups
            // 
            this.cmbGroups.BindingProperty = null;
            this.cmbGroups.DisplayMember = "Name";
            this.cmbGroups.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroups.FirstItemIsDataItem = false;
            this.cmbGroups.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGroups.FormattingEnabled = true;
            this.cmbGroups.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbGroups.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbGroups.ItemHeight = 32;
            this.cmbGroups.Location = new System.Drawing.Point(158, 238);
            this.cmbGroups.Name = "cmbGroups";
            this.cmbGroups.Size = new System.Drawing.Size(222, 38);
            this.cmbGroups.TabIndex = 7;
            this.cmbGroups.XtraInfo = null;
            // 
            // ccGradientPanel7
            // 
            this.ccGradientPanel7.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel7.BorderWidth = 2;
            this.ccGradientPanel7.Caption = "Group";
            this.ccGradientPanel7.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel7.GradientAngle = 0;
            this.ccGradientPanel7.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel7.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel7.Location = new System.Drawing.Point(11, 239);
            this.ccGradientPanel7.Name = "ccGradientPanel7";
            this.ccGradientPanel7.Size = new System.Drawing.Size(143, 37);
            this.ccGradientPanel7.TabIndex = 15;
            this.ccGradientPanel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel7.Transparent = false;
            this.ccGradientPanel7.XtraInfo = null;
            // 
            // ccButton1
            // 
            this.ccButton1.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccButton1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccButton1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccButton1.BorderWidth = 4;
            this.ccButton1.Caption = "Add New Group";
            this.ccButton1.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccButton1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccButton1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccButton1.GradientAngle = 45;
            this.ccButton1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.ccButton1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ccButton1.Location = new System.Drawing.Point(394, 239);
            this.ccButton1.Name = "ccButton1";
            this.ccButton1.ParentPanel = null;
            this.ccButton1.Size = new System.Drawing.Size(157, 37);
            this.ccButton1.SmartClick = false;
            this.ccButton1.SmartClickInterval = 200;
            this.ccButton1.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccButton1.TabIndex = 8;
            this.ccButton1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccButton1.Transparent = false;
            this.ccButton1.XtraInfo = null;
            this.ccButton1.Click += new System.EventHandler(this.ccButton1_Click);
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 2;
            this.ccGradientPanel1.Caption = "Tax";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(154)))), ((int)(((byte)(165)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(162)))), ((int)(((byte)(173)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(11, 279);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(143, 37);
            this.ccGradientPanel1.TabIndex = 15;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // cmbTax
            // 
            this.cmbTax.BindingProperty = null;
            this.cmbTax.DisplayMember = "Name";
            this.cmbTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax.FirstItemIsDataItem = false;
            this.cmbTax.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbTax.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbTax.ItemHeight = 32;
            this.cmbTax.Location = new System.Drawing.Point(158, 278);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(222, 38);
            this.cmbTax.TabIndex = 7;
            this.cmbTax.XtraInfo = null;
            // 
            // frmNewService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 502);
            this.Name = "frmNewService";
            this.Text = "New Service";
            this.Title = "New Service";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGradientPanel AliasPanel;
        public Garrorio.Studio.UI.Widgets.ccTextBox txtName;
        private UI.Widgets.ccGradientPanel ccGradientPanel2;
        public Garrorio.Studio.UI.Widgets.ccTextBox txtPrice;
        private UI.Widgets.ccComboBox cmbTime;
        private UI.Widgets.ccGradientPanel ccGradientPanel6;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbCategory;
        private UI.Widgets.ccGradientPanel ccGradientPanel3;
        private UI.Widgets.ccButton btnNewCategory;
        private UI.Widgets.ccGradientPanel ccGradientPanel4;
        private System.Windows.Forms.CheckBox chkUseResources;
        private UI.Widgets.ccGradientPanel ccGradientPanel5;
        private UI.Widgets.ccComboBox cmbLevels;
        private UI.Widgets.ccComboBox cmbGroups;
        private UI.Widgets.ccGradientPanel ccGradientPanel7;
        private UI.Widgets.ccButton ccButton1;
        private UI.Widgets.ccComboBox cmbTax;
        private UI.Widgets.ccGradientPanel ccGradientPanel1;


    }
}
