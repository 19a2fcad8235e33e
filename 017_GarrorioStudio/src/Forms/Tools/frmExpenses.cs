/*
 * Lists expenses and credit notes from ExpenseBL in a grid, with buttons that open dialogs for new
 * expenses, new credit notes and payments. The grid is reloaded whenever a dialog's Execute
 * returns true. In Select mode, only pending credit notes are listed, the options panel and the
 * New and Payment buttons are hidden, and the chosen row is handed back through OutputParameter.
 * In other modes, the Show All checkbox switches the list between all items and pending ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Forms.Tools.Expenses;
using Garrorio.Studio.Forms.Tools.Expenses.Payment;
using Garrorio.Studio.BusinessLogic.Interfaces;


namespace Garrorio.Studio.Forms.Tools
{
	public class frmExpenses : frmBaseContent, IAccessRight
	{
		#region Members
		private System.ComponentModel.IContainer components = null;
		private ExpenseHeaderDA da = new ExpenseHeaderDA(GlobalUtils.GetSession());
		private BusinessLogic.ExpenseBL bl = new BusinessLogic.ExpenseBL();
		/// <summary>
		/// Set through the ProductSupplier property and read only by FormInit to extend the
		/// caption, so it must be assigned before FormInit runs to appear.
		/// </summary>
		private ProductSupplier supplier;
		private ccGridView grdMain;
		private ccButton btnNewCreditNote;
		private ccButton btnPayment;
		private ccWorkAreaPanel OptionsPanel;
		private ccCheckBox chkShowAll;
		private DataGridViewTextBoxColumn gcolId;
		private DataGridViewTextBoxColumn gcolInvoiceNumber;
		private DataGridViewTextBoxColumn gcolSupplier;
		private DataGridViewTextBoxColumn ExpenseCategory;
		private DataGridViewTextBoxColumn gcolDate;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn gcolPosted;
		#endregion


		#region Constructors and Destructors
		public frmExpenses() : base()
		{
			InitializeComponent();
		}
		#endregion


		#region Methods
		protected override void FormInit()
		{
			base.FormInit();
			if (this.Mode == FormMode.Select)
			{
				this.TitlePanel.Caption = "Select Credit Note";
				this.OptionsPanel.Hide();

				if (supplier != null)
					this.TitlePanel.Caption += string.Format(" by Supplier: {0}", supplier.Name);

				this.btnNew.Visible = false;
				this.btnPayment.Visible = false;
				this.btnCancel.Visible = true;

			}
			else
			{
				// The designer subscribes this handler in every mode; removing it here stops a row
				// selection from calling Done outside Select mode.
				this.grdMain.OnSelectRowEntity -= new ccGridView.OnSelectEntityRowEventHandler(grdMain_OnSelectRow);
			}

			// The Posted column is shown only when the local Sage manager reports Sage as enabled.
			gcolPosted.Visible = GlobalUtils.GetSageManagerLocal().IsSageEnabled();
		}

		protected override void RefreshData()
		{
			base.RefreshData();
			if (this.Mode == FormMode.Select)
			{
				// Select mode ignores chkShowAll, whose panel FormInit hides in this mode.
				grdMain.RefreshRows(bl.GetPendingCreditNoteList());
			}
			else
			{
				if (chkShowAll.Checked)
					grdMain.RefreshRows(bl.GetAll());
				else
					grdMain.RefreshRows(bl.GetPendingList());
			}
		}

		protected override void New()
		{
			base.New();
			frmNewExpense f = new frmNewExpense();
			if (f.Execute(FormMode.New, null))
				RefreshData();

		}

		protected override void Edit()
		{
			if (IsSelectionValid())
			{
				// The grid can hold both ExpenseHeader and CreditNote rows, and each type opens
				// its own editor; any other object does nothing.
				object o = grdMain.GetSelectedRowItem();

				if (o is ExpenseHeader)
				{
					ExpenseHeader eh = o as ExpenseHeader;

					frmNewExpense f = new frmNewExpense();
					if (f.Execute(FormMode.Edit, eh))
						RefreshData();
				}

				else if (o is CreditNote)
				{
					frmNewCreditNote f = new frmNewCreditNote();
					if (f.Execute(FormMode.Edit, o))
						RefreshData();
				}
			}
		}

		private bool IsSelectionValid()
		{
			if (!grdMain.IsSelectedRowValid())
			{
				GlobalUtils.Warn("Please select a valid entry!");
				return false;
			}
			else
				return true;
		}

		private void btnNewCreditNote_Click(object sender, EventArgs e)
		{
			this.NewCreditNote();
		}

		private void NewCreditNote()
		{
			frmNewCreditNote f = new frmNewCreditNote();
			if (f.Execute(FormMode.New, null))
				RefreshData();
		}

		private void btnPayment_Click(object sender, EventArgs e)
		{
			MakePayment();
		}

		private void MakePayment()
		{
			frmPaymentList f = new frmPaymentList();
			// The selected row object is passed to the payment list as is, and the grid reloads
			// only when that dialog returns true.
			if (f.Execute(FormMode.View, grdMain.GetSelectedRowItem()))
				RefreshData();
		}

		private bool IsSelectionAnExpense()
		{
			if (!IsSelectionValid())
				return false;
			else if (!(grdMain.GetSelectedRowItem() is ExpenseHeader))
			{
				GlobalUtils.Warn("Please select a valid Expense!");
				return false;
			}
			else
				return true;
		}

		protected override void Done()
		{
			if (this.Mode == FormMode.Select)
			{
				// An invalid selection keeps the form open, prompts the user and refocuses the
				// grid, so OutputParameter is set only from a valid row.
				if (this.grdMain.IsSelectedRowValid())
				{
					this.OutputParameter = this.grdMain.GetSelectedRowItem();
					base.Done();
				}
				else
				{
					GlobalUtils.PromptSelection();
					this.grdMain.Focus();
				}
			}
			else
				base.Done();
		}

		private void grdMain_OnSelectRow(object sender, OnSelectEntityRowEventArgs e)
		{
			// Validity is checked here and again inside Done, so a selection event on an invalid
			// row neither closes the form nor triggers Done's prompt.
			if (grdMain.IsSelectedRowValid())
				Done();
		}
		#endregion


		#region Properties
		public ProductSupplier ProductSupplier
		{
			get { return supplier; }
			set { supplier = value; }
		}
		#endregion


		#region IAccessRight Methods


		public override string GetFormId()
		{
			// GetResourceId returns this same string, so both identify the form by one id.
			return "{00102F2B-0FBE-4b6a-939B-3C7CD9EFE922}";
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
			// Follows the current caption, which FormInit changes to "Select Credit Note" (plus
			// the supplier name, if set) in Select mode.
			return TitlePanel.Caption;
		}

		public string GetGroupName()
		{
			return "Tools";
		}

		#endregion

		private void chkShowAll_CheckedChanged(object sender, EventArgs e)
		{
			// Each toggle reloads the grid at once, choosing GetAll or GetPendingList.
			this.RefreshData();
		}

		#region Designer generated code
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdMain = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.gcolId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolInvoiceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolSupplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpenseCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcolPosted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNewCreditNote = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnPayment = new Garrorio.Studio.UI.Widgets.ccButton();
            this.OptionsPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.chkShowAll = new Garrorio.Studio.UI.Widgets.ccCheckBox();
            this.ButtonPanel.SuspendLayout();
            this.BodyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.OptionsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Visible = false;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.btnPayment);
            this.ButtonPanel.Controls.Add(this.btnNewCreditNote);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 496);
            this.ButtonPanel.Size = new System.Drawing.Size(900, 114);
            this.ButtonPanel.Controls.SetChildIndex(this.btnNew, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnEdit, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnSave, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDelete, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnHelp, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnNewCreditNote, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnPayment, 0);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Expenses";
            this.TitlePanel.Size = new System.Drawing.Size(900, 30);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(740, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(820, 0);
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.OptionsPanel);
            this.BodyPanel.Controls.Add(this.grdMain);
            this.BodyPanel.Size = new System.Drawing.Size(900, 466);
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.AllowUserToResizeRows = false;
            this.grdMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMain.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMain.ColumnHeadersHeight = 32;
            this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcolId,
            this.gcolInvoiceNumber,
            this.gcolSupplier,
            this.ExpenseCategory,
            this.gcolDate,
            this.Column1,
            this.gcolPosted});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.EmptyRowRequired = true;
            this.grdMain.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.grdMain.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.grdMain.HeaderGradientAngle = 90;
            this.grdMain.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.grdMain.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.grdMain.HideDeleteIcon = false;
            this.grdMain.IdProperty = "this";
            this.grdMain.ImageTransparentDrawing = false;
            this.grdMain.Location = new System.Drawing.Point(4, 4);
            this.grdMain.MinimumRows = 1;
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdMain.RowHeadersVisible = false;
            this.grdMain.RowHeight = 32;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.Size = new System.Drawing.Size(892, 458);
            this.grdMain.TabIndex = 3;
            this.grdMain.OnSelectRowEntity += new Garrorio.Studio.UI.Widgets.ccGridView.OnSelectEntityRowEventHandler(this.grdMain_OnSelectRow);
            // 
            // gcolId
            // 
            this.gcolId.DataPropertyName = "IdFormatted";
            this.gcolId.FillWeight = 20F;
            this.gcolId.HeaderText = "Id#";
            this.gcolId.Name = "gcolId";
            this.gcolId.ReadOnly = true;
            // 
            // gcolInvoiceNumber
            // 
            this.gcolInvoiceNumber.DataPropertyName = "ReferenceNumber";
            this.gcolInvoiceNumber.FillWeight = 25F;
            this.gcolInvoiceNumber.HeaderText = "Sup. Invoice #";
            this.gcolInvoiceNumber.Name = "gcolInvoiceNumber";
            this.gcolInvoiceNumber.ReadOnly = true;
            // 
            // gcolSupplier
            // 
            this.gcolSupplier.DataPropertyName = "SupplierName";
            this.gcolSupplier.FillWeight = 40F;
            this.gcolSupplier.HeaderText = "Supplier";
            this.gcolSupplier.Name = "gcolSupplier";
            this.gcolSupplier.ReadOnly = true;
            // 
            // ExpenseCategory
            // 
            this.ExpenseCategory.DataPropertyName = "ExpenseCategoryName";
            this.ExpenseCategory.FillWeight = 35F;
            this.ExpenseCategory.HeaderText = "Expense Category";
            this.ExpenseCategory.Name = "ExpenseCategory";
            this.ExpenseCategory.ReadOnly = true;
            // 
            // gcolDate
            // 
            this.gcolDate.DataPropertyName = "DateFormatted";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcolDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcolDate.FillWeight = 20F;
            this.gcolDate.HeaderText = "Date";
            this.gcolDate.Name = "gcolDate";
            this.gcolDate.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "TotalAmountFormatted";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column1.FillWeight = 25F;
            this.Column1.HeaderText = "Amount";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // gcolPosted
            // 
            this.gcolPosted.DataPropertyName = "PostedFormatted";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gcolPosted.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcolPosted.FillWeight = 15F;
            this.gcolPosted.HeaderText = "Posted";
            this.gcolPosted.Name = "gcolPosted";
            this.gcolPosted.ReadOnly = true;
            // 
            // btnNewCreditNote
            // 
            this.btnNewCreditNote.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnNewCreditNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnNewCreditNote.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnNewCreditNote.BorderWidth = 4;
            this.btnNewCreditNote.Caption = "New; Credit ;Note";
            this.btnNewCreditNote.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewCreditNote.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnNewCreditNote.GradientAngle = 0;
            this.btnNewCreditNote.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnNewCreditNote.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnNewCreditNote.Location = new System.Drawing.Point(320, 0);
            this.btnNewCreditNote.Name = "btnNewCreditNote";
            this.btnNewCreditNote.ParentPanel = null;
            this.btnNewCreditNote.Size = new System.Drawing.Size(80, 114);
            this.btnNewCreditNote.SmartClick = false;
            this.btnNewCreditNote.SmartClickInterval = 200;
            this.btnNewCreditNote.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnNewCreditNote.TabIndex = 6;
            this.btnNewCreditNote.Text = "ccButton1";
            this.btnNewCreditNote.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnNewCreditNote.ToolTipText = null;
            this.btnNewCreditNote.Transparent = false;
            this.btnNewCreditNote.UseVisualStyleBackColor = true;
            this.btnNewCreditNote.XtraInfo = null;
            this.btnNewCreditNote.Click += new System.EventHandler(this.btnNewCreditNote_Click);
            // 
            // btnPayment
            // 
            this.btnPayment.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPayment.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnPayment.BorderWidth = 4;
            this.btnPayment.Caption = "Make ;Payment";
            this.btnPayment.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPayment.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnPayment.GradientAngle = 0;
            this.btnPayment.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnPayment.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnPayment.Location = new System.Drawing.Point(400, 0);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.ParentPanel = null;
            this.btnPayment.Size = new System.Drawing.Size(80, 114);
            this.btnPayment.SmartClick = false;
            this.btnPayment.SmartClickInterval = 200;
            this.btnPayment.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnPayment.TabIndex = 7;
            this.btnPayment.Text = "ccButton1";
            this.btnPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPayment.ToolTipText = null;
            this.btnPayment.Transparent = false;
            this.btnPayment.UseVisualStyleBackColor = true;
            this.btnPayment.XtraInfo = null;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // OptionsPanel
            // 
            this.OptionsPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.OptionsPanel.BorderWidth = 4;
            this.OptionsPanel.Caption = "";
            this.OptionsPanel.Controls.Add(this.chkShowAll);
            this.OptionsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.OptionsPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.OptionsPanel.GradientAngle = 0;
            this.OptionsPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.OptionsPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.OptionsPanel.Location = new System.Drawing.Point(4, 427);
            this.OptionsPanel.Name = "OptionsPanel";
            this.OptionsPanel.Size = new System.Drawing.Size(892, 35);
            this.OptionsPanel.TabIndex = 5;
            this.OptionsPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OptionsPanel.ToolTipText = null;
            this.OptionsPanel.Transparent = false;
            this.OptionsPanel.XtraInfo = null;
            // 
            // chkShowAll
            // 
            this.chkShowAll.AutoSize = true;
            this.chkShowAll.Caption = "Show All";
            this.chkShowAll.Location = new System.Drawing.Point(8, 8);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new System.Drawing.Size(95, 21);
            this.chkShowAll.TabIndex = 0;
            this.chkShowAll.Text = "Show All";
            this.chkShowAll.ToolTipText = "";
            this.chkShowAll.UseVisualStyleBackColor = true;
            this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // frmExpenses
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 610);
            this.Name = "frmExpenses";
            this.Text = "frmExpensesEx";
            this.ButtonPanel.ResumeLayout(false);
            this.BodyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.OptionsPanel.ResumeLayout(false);
            this.OptionsPanel.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion 

	}
}
