namespace Garrorio.Studio.Forms.Tools.Expenses.Payment.Entry
{
    public partial class frmPaymentEntry
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaymentEntry));
            this.ccRadioButton1 = new Garrorio.Studio.UI.Widgets.ccRadioButton();
            this.rbtCash = new Garrorio.Studio.UI.Widgets.ccRadioButton();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.rbtBank = new Garrorio.Studio.UI.Widgets.ccRadioButton();
            this.rbtCreditNote = new Garrorio.Studio.UI.Widgets.ccRadioButton();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtAmount = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtDesc = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.dteDate = new Garrorio.Studio.UI.Widgets.ccDateTimePicker();
            this.btnCreditNoteDetails = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccGradientPanel5 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbSupplier = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.cmbExpenseCategory = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel6 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel7 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.pnlCurrentBalance = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.btnSetPaid = new Garrorio.Studio.UI.Widgets.ccButton();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.btnSetPaid);
            this.BodyPanel.Controls.Add(this.pnlCurrentBalance);
            this.BodyPanel.Controls.Add(this.ccGradientPanel7);
            this.BodyPanel.Controls.Add(this.cmbExpenseCategory);
            this.BodyPanel.Controls.Add(this.ccGradientPanel6);
            this.BodyPanel.Controls.Add(this.cmbSupplier);
            this.BodyPanel.Controls.Add(this.ccGradientPanel5);
            this.BodyPanel.Controls.Add(this.btnCreditNoteDetails);
            this.BodyPanel.Controls.Add(this.dteDate);
            this.BodyPanel.Controls.Add(this.txtDesc);
            this.BodyPanel.Controls.Add(this.txtAmount);
            this.BodyPanel.Controls.Add(this.ccGradientPanel3);
            this.BodyPanel.Controls.Add(this.ccGradientPanel4);
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.rbtCreditNote);
            this.BodyPanel.Controls.Add(this.rbtBank);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Controls.Add(this.rbtCash);
            this.BodyPanel.Size = new System.Drawing.Size(606, 375);
            this.BodyPanel.TabIndex = 0;
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(443, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(523, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 405);
            this.ButtonPanel.Size = new System.Drawing.Size(606, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 525);
            this.StatusPanel.Size = new System.Drawing.Size(608, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(608, 521);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Expense Payment";
            this.TitlePanel.Size = new System.Drawing.Size(606, 30);
            // 
            // ccRadioButton1
            // 
            this.ccRadioButton1.AutoSize = true;
            this.ccRadioButton1.Caption = "Radio Button";
            this.ccRadioButton1.Location = new System.Drawing.Point(0, 0);
            this.ccRadioButton1.Name = "ccRadioButton1";
            this.ccRadioButton1.Size = new System.Drawing.Size(102, 17);
            this.ccRadioButton1.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccRadioButton1.TabIndex = 6;
            this.ccRadioButton1.TabStop = true;
            this.ccRadioButton1.Text = "ccRadioButton1";
            this.ccRadioButton1.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccRadioButton1.Theme")));
            this.ccRadioButton1.ToolTipText = null;
            this.ccRadioButton1.UseVisualStyleBackColor = true;
            // 
            // rbtCash
            // 
            this.rbtCash.Caption = "Cash";
            this.rbtCash.Checked = true;
            this.rbtCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtCash.Location = new System.Drawing.Point(191, 211);
            this.rbtCash.Name = "rbtCash";
            this.rbtCash.Size = new System.Drawing.Size(75, 17);
            this.rbtCash.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.rbtCash.TabIndex = 7;
            this.rbtCash.TabStop = true;
            this.rbtCash.Text = "ccRadioButton2";
            this.rbtCash.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("rbtCash.Theme")));
            this.rbtCash.ToolTipText = null;
            this.rbtCash.UseVisualStyleBackColor = true;
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Payment Type";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(40, 201);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(140, 36);
            this.ccGradientPanel1.TabIndex = 6;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // rbtBank
            // 
            this.rbtBank.Caption = "Bank";
            this.rbtBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtBank.Location = new System.Drawing.Point(270, 211);
            this.rbtBank.Name = "rbtBank";
            this.rbtBank.Size = new System.Drawing.Size(70, 17);
            this.rbtBank.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.rbtBank.TabIndex = 8;
            this.rbtBank.Text = "ccRadioButton3";
            this.rbtBank.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("rbtBank.Theme")));
            this.rbtBank.ToolTipText = null;
            this.rbtBank.UseVisualStyleBackColor = true;
            // 
            // rbtCreditNote
            // 
            this.rbtCreditNote.Caption = "Credit Note";
            this.rbtCreditNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtCreditNote.Location = new System.Drawing.Point(346, 211);
            this.rbtCreditNote.Name = "rbtCreditNote";
            this.rbtCreditNote.Size = new System.Drawing.Size(118, 17);
            this.rbtCreditNote.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.rbtCreditNote.TabIndex = 9;
            this.rbtCreditNote.Text = "ccRadioButton3";
            this.rbtCreditNote.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("rbtCreditNote.Theme")));
            this.rbtCreditNote.ToolTipText = null;
            this.rbtCreditNote.UseVisualStyleBackColor = true;
            this.rbtCreditNote.Visible = false;
            this.rbtCreditNote.CheckedChanged += new System.EventHandler(this.rbtCreditNote_CheckedChanged);
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Amount";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(40, 267);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(121, 30);
            this.ccGradientPanel2.TabIndex = 11;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // txtAmount
            // 
            this.txtAmount.BindingProperty = null;
            this.txtAmount.DoubleValue = 0;
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtAmount.IntegerValue = 0;
            this.txtAmount.KeyboardAssistanceRequired = true;
            this.txtAmount.LabelCaption = null;
            this.txtAmount.Location = new System.Drawing.Point(40, 301);
            this.txtAmount.MaxLength = 12;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ShowKeyBoard = true;
            this.txtAmount.Size = new System.Drawing.Size(121, 29);
            this.txtAmount.TabIndex = 12;
            this.txtAmount.XtraInfo = null;
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "Description";
            this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(165, 267);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(278, 30);
            this.ccGradientPanel3.TabIndex = 13;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.ToolTipText = null;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // txtDesc
            // 
            this.txtDesc.BindingProperty = null;
            this.txtDesc.DoubleValue = 0;
            this.txtDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesc.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtDesc.IntegerValue = 0;
            this.txtDesc.KeyboardAssistanceRequired = true;
            this.txtDesc.LabelCaption = null;
            this.txtDesc.Location = new System.Drawing.Point(165, 301);
            this.txtDesc.MaxLength = 50;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.ShowKeyBoard = true;
            this.txtDesc.Size = new System.Drawing.Size(278, 29);
            this.txtDesc.TabIndex = 14;
            this.txtDesc.XtraInfo = null;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "Date";
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(447, 267);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(121, 30);
            this.ccGradientPanel4.TabIndex = 15;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.ToolTipText = null;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // dteDate
            // 
            this.dteDate.BindingProperty = null;
            this.dteDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteDate.Location = new System.Drawing.Point(447, 301);
            this.dteDate.Name = "dteDate";
            this.dteDate.Size = new System.Drawing.Size(121, 29);
            this.dteDate.TabIndex = 16;
            this.dteDate.XtraInfo = null;
            // 
            // btnCreditNoteDetails
            // 
            this.btnCreditNoteDetails.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCreditNoteDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCreditNoteDetails.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnCreditNoteDetails.BorderWidth = 4;
            this.btnCreditNoteDetails.Caption = "(None)";
            this.btnCreditNoteDetails.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCreditNoteDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreditNoteDetails.GradientAngle = 0;
            this.btnCreditNoteDetails.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnCreditNoteDetails.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnCreditNoteDetails.Location = new System.Drawing.Point(470, 201);
            this.btnCreditNoteDetails.Name = "btnCreditNoteDetails";
            this.btnCreditNoteDetails.ParentPanel = null;
            this.btnCreditNoteDetails.Size = new System.Drawing.Size(98, 36);
            this.btnCreditNoteDetails.SmartClick = false;
            this.btnCreditNoteDetails.SmartClickInterval = 200;
            this.btnCreditNoteDetails.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCreditNoteDetails.TabIndex = 10;
            this.btnCreditNoteDetails.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCreditNoteDetails.ToolTipText = null;
            this.btnCreditNoteDetails.Transparent = false;
            this.btnCreditNoteDetails.Visible = false;
            this.btnCreditNoteDetails.XtraInfo = null;
            this.btnCreditNoteDetails.Click += new System.EventHandler(this.btnCreditNoteDetails_Click);
            // 
            // ccGradientPanel5
            // 
            this.ccGradientPanel5.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel5.BorderWidth = 4;
            this.ccGradientPanel5.Caption = "Supplier";
            this.ccGradientPanel5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel5.GradientAngle = 0;
            this.ccGradientPanel5.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel5.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel5.Location = new System.Drawing.Point(40, 39);
            this.ccGradientPanel5.Name = "ccGradientPanel5";
            this.ccGradientPanel5.Size = new System.Drawing.Size(140, 37);
            this.ccGradientPanel5.TabIndex = 0;
            this.ccGradientPanel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel5.ToolTipText = null;
            this.ccGradientPanel5.Transparent = false;
            this.ccGradientPanel5.XtraInfo = null;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.BindingProperty = null;
            this.cmbSupplier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupplier.EntityStartsAt = 0;
            this.cmbSupplier.FirstItemIsDataItem = false;
            this.cmbSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSupplier.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbSupplier.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbSupplier.ItemHeight = 30;
            this.cmbSupplier.Location = new System.Drawing.Point(185, 39);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(383, 36);
            this.cmbSupplier.TabIndex = 1;
            this.cmbSupplier.XtraInfo = null;
            this.cmbSupplier.SelectedIndexChanged += new System.EventHandler(this.cmbSupplier_SelectedIndexChanged);
            // 
            // cmbExpenseCategory
            // 
            this.cmbExpenseCategory.BindingProperty = null;
            this.cmbExpenseCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbExpenseCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExpenseCategory.EntityStartsAt = 0;
            this.cmbExpenseCategory.FirstItemIsDataItem = false;
            this.cmbExpenseCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbExpenseCategory.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbExpenseCategory.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbExpenseCategory.ItemHeight = 30;
            this.cmbExpenseCategory.Location = new System.Drawing.Point(185, 155);
            this.cmbExpenseCategory.Name = "cmbExpenseCategory";
            this.cmbExpenseCategory.Size = new System.Drawing.Size(383, 36);
            this.cmbExpenseCategory.TabIndex = 5;
            this.cmbExpenseCategory.XtraInfo = null;
            // 
            // ccGradientPanel6
            // 
            this.ccGradientPanel6.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel6.BorderWidth = 4;
            this.ccGradientPanel6.Caption = "Exp. Category";
            this.ccGradientPanel6.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel6.GradientAngle = 0;
            this.ccGradientPanel6.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel6.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel6.Location = new System.Drawing.Point(40, 155);
            this.ccGradientPanel6.Name = "ccGradientPanel6";
            this.ccGradientPanel6.Size = new System.Drawing.Size(140, 37);
            this.ccGradientPanel6.TabIndex = 4;
            this.ccGradientPanel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel6.ToolTipText = null;
            this.ccGradientPanel6.Transparent = false;
            this.ccGradientPanel6.XtraInfo = null;
            // 
            // ccGradientPanel7
            // 
            this.ccGradientPanel7.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel7.BorderWidth = 4;
            this.ccGradientPanel7.Caption = "Balance";
            this.ccGradientPanel7.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel7.GradientAngle = 0;
            this.ccGradientPanel7.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel7.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel7.Location = new System.Drawing.Point(40, 82);
            this.ccGradientPanel7.Name = "ccGradientPanel7";
            this.ccGradientPanel7.Size = new System.Drawing.Size(140, 37);
            this.ccGradientPanel7.TabIndex = 2;
            this.ccGradientPanel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel7.ToolTipText = null;
            this.ccGradientPanel7.Transparent = false;
            this.ccGradientPanel7.XtraInfo = null;
            // 
            // pnlCurrentBalance
            // 
            this.pnlCurrentBalance.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.pnlCurrentBalance.BorderWidth = 4;
            this.pnlCurrentBalance.Caption = "0.00";
            this.pnlCurrentBalance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlCurrentBalance.GradientAngle = 0;
            this.pnlCurrentBalance.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlCurrentBalance.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.pnlCurrentBalance.Location = new System.Drawing.Point(185, 81);
            this.pnlCurrentBalance.Name = "pnlCurrentBalance";
            this.pnlCurrentBalance.Size = new System.Drawing.Size(156, 38);
            this.pnlCurrentBalance.TabIndex = 3;
            this.pnlCurrentBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pnlCurrentBalance.ToolTipText = null;
            this.pnlCurrentBalance.Transparent = false;
            this.pnlCurrentBalance.XtraInfo = null;
            // 
            // btnSetPaid
            // 
            this.btnSetPaid.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnSetPaid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnSetPaid.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnSetPaid.BorderWidth = 4;
            this.btnSetPaid.Caption = "Unpaid List";
            this.btnSetPaid.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnSetPaid.GradientAngle = 0;
            this.btnSetPaid.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnSetPaid.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnSetPaid.Location = new System.Drawing.Point(470, 81);
            this.btnSetPaid.Name = "btnSetPaid";
            this.btnSetPaid.ParentPanel = null;
            this.btnSetPaid.Size = new System.Drawing.Size(98, 38);
            this.btnSetPaid.SmartClick = false;
            this.btnSetPaid.SmartClickInterval = 200;
            this.btnSetPaid.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnSetPaid.TabIndex = 17;
            this.btnSetPaid.Text = "Set Paid";
            this.btnSetPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSetPaid.ToolTipText = null;
            this.btnSetPaid.Transparent = false;
            this.btnSetPaid.UseVisualStyleBackColor = true;
            this.btnSetPaid.XtraInfo = null;
            this.btnSetPaid.Click += new System.EventHandler(this.btnSetPaid_Click);
            // 
            // frmPaymentEntry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(616, 552);
            this.Controls.Add(this.ccRadioButton1);
            this.Name = "frmPaymentEntry";
            this.Text = "Expense Payment";
            this.Title = "Expense Payment";
            this.Controls.SetChildIndex(this.ccRadioButton1, 0);
            this.Controls.SetChildIndex(this.StatusPanel, 0);
            this.Controls.SetChildIndex(this.PanelMain, 0);
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
