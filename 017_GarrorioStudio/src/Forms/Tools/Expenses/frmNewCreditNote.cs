/*
 * Provides a dialog that creates or edits a credit note against a supplier. It fills the supplier,
 * expense category and tax combos, loads the note's values into the controls when editing, and
 * keeps net, tax and total amounts consistent while the user types. On save it writes the note
 * through CreditNoteDA and adjusts the supplier's current balance. FormInit must run before
 * RefreshData, because in edit mode it supplies the note those controls are filled from. The three
 * amount boxes share DoCalculations, and ContextChange tells it which box changed last, so it
 * knows which two fields to derive.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Utils;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Stock;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Validators;

namespace Garrorio.Studio.Forms.Tools.Expenses
{
    public class frmNewCreditNote : frmBaseDialog
    {
        /// <summary>
        /// Total of the note as loaded in edit mode, and 0 for a new note.
        /// UpdateCurrentBalanceOfSupplier subtracts it so that an edit applies only the change.
        /// </summary>
        private double PreviousAmount;
        /// <summary>
        /// Selects the branch DoCalculations runs. It starts as Net, the first enum value.
        /// </summary>
        private ContextChangeEnum ContextChange;
        /// <summary>
        /// Starts as an empty note, is replaced by the edited note in FormInit, and is overwritten
        /// field by field in AssignDatas before every save.
        /// </summary>
        private CreditNote creditnote = new CreditNote();
        /// <summary>
        /// Used by Save for insert or update. The locals named da in the combo refresh methods
        /// shadow this field.
        /// </summary>
        private CreditNoteDA da = new CreditNoteDA(GlobalUtils.GetSession());
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbSupplier;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblCategory;
        private Garrorio.Studio.UI.Widgets.ccDateTimePicker dteEntryDate;
      
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel4;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel3;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtDesc;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbExpenseCategory;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtTotalAmount;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtTaxAmount;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel5;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtNetAmount;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel6;
        private Garrorio.Studio.UI.Widgets.ccComboBox cmbTax;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel7;
        private ExpenseBL expenseBL = new ExpenseBL();
        private TaxUtils tutils = new TaxUtils();
        private System.ComponentModel.IContainer components = null;

		public frmNewCreditNote()
		{
			InitializeComponent();
        }
        protected override void FormInit()
		{
            base.FormInit();
            // The note has to be taken from InputParameter before SetReadOnlyOptions inspects it,
            // and its total is captured here before the user can edit anything.
            if (Mode == FormMode.Edit)
            {
                creditnote = InputParameter as CreditNote;
                PreviousAmount = creditnote.TotalAmount;
                SetReadOnlyOptions();
            }
            SetTitle("Credit Note");
            RefreshSuppliersCombo();
            RefreshExpenseCategoryCombo();
            tutils.RefreshCombo(cmbTax);
        }
        private void SetReadOnlyOptions()
        {
            // A read-only note hides Done so it cannot be saved, and unhooks the supplier and
            // category handlers so picking in those combos can neither open a creation dialog nor
            // overwrite the description. The combos themselves stay enabled.
            if (creditnote.IsReadOnly())
            {
                Title = Title + " [Read Only]";
                btnDone.Hide();
                cmbSupplier.SelectedIndexChanged -= new System.EventHandler(this.cmbSupplier_SelectedIndexChanged);
                cmbExpenseCategory.SelectedIndexChanged -= new System.EventHandler(this.cmbExpenseCategory_SelectedIndexChanged);
                
                txtDesc.ReadOnly = true;
                txtNetAmount.ReadOnly = true;
                txtTaxAmount.ReadOnly = true;
                cmbTax.Enabled = false;
                txtTotalAmount.ReadOnly = true;
                dteEntryDate.Enabled = false;

                GlobalUtils.Info("The selected entry is read-only. You cannot change the details!");
            }
        }
        private void RefreshSuppliersCombo()
        {
            ProductSupplierDA da = new ProductSupplierDA(GlobalUtils.GetSession());
            // Two placeholder items come first: index 0 is the select prompt and index 1 opens the
            // create dialog, so real suppliers start at index 2, matching the index tests in
            // cmbSupplier_SelectedIndexChanged.
            GeneralUtils.ComboBox_Fill(cmbSupplier, da.GetAll(), new string[]{"- Select -", "- Create New -"});
        }
        private void RefreshExpenseCategoryCombo()
        {
            ExpenseCategoryDA da = new ExpenseCategoryDA(GlobalUtils.GetSession());
            // Uses the same two-placeholder layout as the supplier combo, so categories also start
            // at index 2.
            GeneralUtils.ComboBox_Fill(cmbExpenseCategory, da.GetAll(), new string[] { " - Select -", "- Create New -" });
        }
        protected override void RefreshData()
        {
            // A new note keeps the control defaults. The total is never loaded from the note:
            // setting the net and tax texts fires their TextChanged handlers, and DoCalculations
            // rebuilds the total once a tax is selected.
            if (Mode == FormMode.Edit)
            {
                base.RefreshData();
                cmbSupplier.SetSelectionById(creditnote.SupplierId);
                cmbExpenseCategory.SetSelectionById(creditnote.ExpenseCategoryId);
                dteEntryDate.Value = creditnote.EntryDate;
                txtDesc.Text = creditnote.Description;
                txtNetAmount.Text = GeneralUtils.FormatDouble(creditnote.NetAmount);
                txtTaxAmount.Text = GeneralUtils.FormatDouble(creditnote.TaxAmount);
                // If this changes the selection, cmbTax_SelectedIndexChanged recomputes the tax
                // amount from net times rate, replacing the stored tax amount just loaded.
                cmbTax.SetSelectionById(creditnote.TaxId);
            }
        }
        protected override bool InputsValid()
        {
            // The checks short-circuit, so only the first failing one reports. Supplier and
            // category pass 2 to skip the placeholders, while tax passes 0. The base checks run
            // last.
            return new ComboBoxValidator().Check(cmbSupplier, 2, "Supplier")
                && new ComboBoxValidator().Check(cmbExpenseCategory, 2, "Expense Category")
                && new TextBoxValidator(ValidationType.PositiveDecimalNumber).Check(txtNetAmount, "Amount")
                && new ComboBoxValidator().Check(cmbTax, 0, "Tax")
                && new TextBoxValidator(ValidationType.PositiveDecimalNumber).Check(txtTotalAmount, "Amount")
                && base.InputsValid();
        }
        protected override bool Save() 
        {
            // AssignDatas must run first so the insert or update sees the form's values. The
            // message then reads creditnote.Id, which is shown with a CN prefix.
            AssignDatas();
            if (Mode == FormMode.New)
                da.Insert(creditnote);
            else
                da.Update(creditnote);

            UpdateCurrentBalanceOfSupplier();

            GlobalUtils.Info("Saving done successfully!" +
                "\n\nPlease note down the Credit Note Id for future reference.",
                "", "Credit Note Id: CN" + creditnote.Id.ToString());
            return true;
        }
        private void UpdateCurrentBalanceOfSupplier()
        {
            // Only New and Edit change the balance. A new note passes its whole total, so a total
            // of 150 decreases by 150.
            if (Mode == FormMode.New)
                expenseBL.UpdateCurrentBalance(creditnote.ProductSupplier, creditnote.TotalAmount, UpdateTypeEnum.Decrease);
            else if (Mode == FormMode.Edit)
            {
                // On edit only the change is applied to the supplier's balance: the new total
                // minus the total loaded when the form opened. For example, a note first saved at
                // 100 and now saved at 120 passes 20; lowering it to 80 passes -20. Both cases use
                // UpdateTypeEnum.Decrease, the same direction as a new note.
                expenseBL.UpdateCurrentBalance(creditnote.ProductSupplier, creditnote.TotalAmount - PreviousAmount, UpdateTypeEnum.Decrease);
            }
        }
        private void AssignDatas()
        {
            // An as cast yields null when the selected item is not of that type, such as a
            // placeholder string.
            creditnote.ProductSupplier = cmbSupplier.SelectedItem as ProductSupplier;
            creditnote.ExpenseCategory = cmbExpenseCategory.SelectedItem as ExpenseCategory;
            creditnote.EntryDate = dteEntryDate.Value;
            creditnote.Description = txtDesc.Text;
            creditnote.NetAmount = txtNetAmount.GetDoubleValue();
            creditnote.TaxAmount = txtTaxAmount.GetDoubleValue();
            creditnote.TotalAmount = txtTotalAmount.GetDoubleValue();
            creditnote.Tax = cmbTax.SelectedItem as Tax;
        }

        private void cmbSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the create entry. When creation succeeds, the list is reloaded and the
            // new supplier selected. Otherwise the combo falls back to index 0, which re-enters
            // this handler and matches neither branch.
            if (cmbSupplier.SelectedIndex == 1)
            {
                frmNewSupplier frm = new frmNewSupplier();
                if (frm.Execute(FormMode.New, (object)null))
                {
                    RefreshSuppliersCombo();
                    cmbSupplier.SetSelectionByEntity(frm.OutputParameter);
                }
                else
                    cmbSupplier.SelectedIndex = 0;
            }
            else if (cmbSupplier.SelectedIndex > 1)
            {
                // Preselects the category most recently used with this supplier, and leaves the
                // category unchanged when none is found.
                ExpenseCategory category = new ExpenseBL().GetMostRecentExpenseCategoryForSupplier(cmbSupplier.SelectedItem as ProductSupplier);
                if (category != null)
                    cmbExpenseCategory.SetSelectionById(category.Id);
            }
        }
        private void cmbExpenseCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbExpenseCategory.SelectedIndex == 1)
            {
                // Gets the category creation dialog from the main form by its name and then
                // follows the same create-or-reset pattern as the supplier combo.
                frmBaseDialog frm = GlobalUtils.GetMainForm().GetDialogForm("frmNewExpenseCategory");
                if (frm.Execute(FormMode.New, (object)null))
                {
                    RefreshExpenseCategoryCombo();
                    cmbExpenseCategory.SetSelectionByEntity(frm.OutputParameter);
                }
                else
                    cmbExpenseCategory.SelectedIndex = 0;
            }
            else if (cmbExpenseCategory.SelectedIndex > 1)
            {
                // Choosing a real category replaces whatever description was typed with the
                // category's own description.
                ExpenseCategory category = cmbExpenseCategory.SelectedItem as ExpenseCategory;
                if (category != null)
                    txtDesc.Text = category.Description;
            }
        }

        private void txtNetAmount_TextChanged(object sender, EventArgs e)
        {
            ContextChange = ContextChangeEnum.Net;
            DoCalculations();
        }
        private void txtTotalAmount_TextChanged(object sender, EventArgs e)
        {
            ContextChange = ContextChangeEnum.Total;
            DoCalculations();
        }
        private void txtTaxAmount_TextChanged(object sender, EventArgs e)
        {
            ContextChange = ContextChangeEnum.Tax;
            DoCalculations();
        }

        private void cmbTax_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With net 200 and a 5 percent rate, the tax becomes 10. The tax box handlers are
            // still attached, so this write already runs DoCalculations in Tax mode before the
            // explicit call below. A net of 0 leaves the tax text as it was.
            if (txtNetAmount.GetDoubleValue() != 0)
                txtTaxAmount.Text = GeneralUtils.FormatDouble(txtNetAmount.GetDoubleValue() * GetSelectedTax().Rate / 100.0);
            ContextChange = ContextChangeEnum.Tax;
            DoCalculations();
        }
        private Tax GetSelectedTax()
        {
            return cmbTax.SelectedItem as Tax;
        }
        private void DoCalculations()
        {
            // Without a selected tax there is no rate, so nothing is derived. The return comes
            // before the handlers are removed, which keeps removal and restoring paired.
            if (cmbTax.SelectedItem == null)
                return;
            // Detaching the handlers keeps the writes below from firing TextChanged and
            // re-entering this method.
            RemoveTextChangeEvents();

            double netAmount = 0, taxAmount = 0, totalAmount = 0;

            // Net drives the other two: net 100 at 15 percent gives tax 15 and total 115. Only the
            // total is rounded to 2 places, and a zero net clears both boxes.
            if (ContextChange == ContextChangeEnum.Net)
            {
                netAmount = txtNetAmount.GetDoubleValue();
                taxAmount = netAmount * (GetSelectedTax().Rate / 100.0);
                totalAmount = netAmount + taxAmount;
                totalAmount = Math.Round(totalAmount, 2);
                if (netAmount == 0)
                {
                    taxAmount = 0;
                    totalAmount = 0;
                }
                txtTaxAmount.Text = FormatNumber(taxAmount);
                txtTotalAmount.Text = FormatNumber(totalAmount);
            }
            else if (ContextChange == ContextChangeEnum.Tax)
            {
                // The typed tax is used as it stands and only the total is derived: net 100 plus
                // tax 12 gives 112. A zero net forces the total to 0, which shows as an empty box.
                taxAmount = txtTaxAmount.GetDoubleValue();
                netAmount = txtNetAmount.GetDoubleValue();
                totalAmount = netAmount + taxAmount;
                totalAmount = Math.Round(totalAmount, 2);
                if (netAmount == 0)
                {
                    totalAmount = 0;
                }
                txtTotalAmount.Text = FormatNumber(totalAmount);
            }
            else if (ContextChange == ContextChangeEnum.Total)
            {
                // The net comes from GetNetAmount for the rate, and the tax is the remainder, so
                // net plus tax always equals the typed total. Neither value is rounded here.
                totalAmount = txtTotalAmount.GetDoubleValue();
                netAmount = tutils.GetNetAmount(totalAmount, GetSelectedTax().Rate);
                taxAmount = totalAmount - netAmount;

                txtTaxAmount.Text = FormatNumber(taxAmount);
                txtNetAmount.Text = FormatNumber(netAmount);
            }

            RestoreTextChangeEvents();
        }
        private string FormatNumber(double amount)
        {
            // Zero is shown as an empty box rather than as a formatted zero.
            if(amount == 0)
                return string.Empty;
            else
                return GeneralUtils.FormatDouble(amount);
        }

        private void RemoveTextChangeEvents()
        {
            // Removal works because a new delegate for the same method and instance compares equal
            // to the attached one. Each removal must be matched by one restore, or a handler would
            // stop firing or fire twice.
            txtNetAmount.TextChanged -= new EventHandler(txtNetAmount_TextChanged);
            txtTaxAmount.TextChanged -= new EventHandler(txtTaxAmount_TextChanged);
            txtTotalAmount.TextChanged -= new EventHandler(txtTotalAmount_TextChanged);
        }
        private void RestoreTextChangeEvents()
        {
            txtNetAmount.TextChanged += new EventHandler(txtNetAmount_TextChanged);
            txtTaxAmount.TextChanged += new EventHandler(txtTaxAmount_TextChanged);
            txtTotalAmount.TextChanged += new EventHandler(txtTotalAmount_TextChanged);
        }

        private enum ContextChangeEnum
        {
            Net,
            Tax,
            Total
        }
       
        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the components container only when called with disposing true, then lets the
        /// base dialog release its own resources.
        /// </summary>
        protected override void	Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbSupplier = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.lblCategory = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.dteEntryDate = new Garrorio.Studio.UI.Widgets.ccDateTimePicker();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtDesc = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.cmbExpenseCategory = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtTotalAmount = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtTaxAmount = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel5 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtNetAmount = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel6 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbTax = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.ccGradientPanel7 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.txtTotalAmount);
            this.BodyPanel.Controls.Add(this.txtTaxAmount);
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.ccGradientPanel5);
            this.BodyPanel.Controls.Add(this.txtNetAmount);
            this.BodyPanel.Controls.Add(this.ccGradientPanel6);
            this.BodyPanel.Controls.Add(this.cmbTax);
            this.BodyPanel.Controls.Add(this.ccGradientPanel7);
            this.BodyPanel.Controls.Add(this.cmbExpenseCategory);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Controls.Add(this.dteEntryDate);
            this.BodyPanel.Controls.Add(this.ccGradientPanel4);
            this.BodyPanel.Controls.Add(this.ccGradientPanel3);
            this.BodyPanel.Controls.Add(this.cmbSupplier);
            this.BodyPanel.Controls.Add(this.lblCategory);
            this.BodyPanel.Controls.Add(this.txtDesc);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(608, 483);
            this.BodyPanel.TabIndex = 0;
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(445, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(525, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 510);
            this.ButtonPanel.Size = new System.Drawing.Size(608, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 630);
            this.StatusPanel.Size = new System.Drawing.Size(610, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(610, 626);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Size = new System.Drawing.Size(608, 27);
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
            this.cmbSupplier.Location = new System.Drawing.Point(247, 22);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(344, 36);
            this.cmbSupplier.TabIndex = 0;
            this.cmbSupplier.XtraInfo = null;
            this.cmbSupplier.SelectedIndexChanged += new System.EventHandler(this.cmbSupplier_SelectedIndexChanged);
            // 
            // lblCategory
            // 
            this.lblCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.lblCategory.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblCategory.BorderWidth = 4;
            this.lblCategory.Caption = "Supplier";
            this.lblCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.ForeColor = System.Drawing.Color.White;
            this.lblCategory.GradientAngle = 0;
            this.lblCategory.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblCategory.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblCategory.Location = new System.Drawing.Point(19, 22);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(222, 43);
            this.lblCategory.TabIndex = 0;
            this.lblCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCategory.ToolTipText = null;
            this.lblCategory.Transparent = false;
            this.lblCategory.XtraInfo = null;
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "Date";
            this.ccGradientPanel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel3.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(19, 120);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(222, 43);
            this.ccGradientPanel3.TabIndex = 4;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.ToolTipText = null;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // dteEntryDate
            // 
            this.dteEntryDate.BindingProperty = null;
            this.dteEntryDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteEntryDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteEntryDate.Location = new System.Drawing.Point(247, 120);
            this.dteEntryDate.Name = "dteEntryDate";
            this.dteEntryDate.Size = new System.Drawing.Size(196, 29);
            this.dteEntryDate.TabIndex = 2;
            this.dteEntryDate.XtraInfo = null;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "Description";
            this.ccGradientPanel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel4.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(19, 169);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(222, 43);
            this.ccGradientPanel4.TabIndex = 6;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.ToolTipText = null;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // txtDesc
            // 
            this.txtDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtDesc.BindingProperty = null;
            this.txtDesc.DoubleValue = 0;
            this.txtDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesc.ForeColor = System.Drawing.Color.Black;
            this.txtDesc.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtDesc.IntegerValue = 0;
            this.txtDesc.KeyboardAssistanceRequired = true;
            this.txtDesc.LabelCaption = "Product Name";
            this.txtDesc.Location = new System.Drawing.Point(247, 169);
            this.txtDesc.MaxLength = 255;
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.ShowKeyBoard = false;
            this.txtDesc.Size = new System.Drawing.Size(344, 79);
            this.txtDesc.TabIndex = 3;
            this.txtDesc.XtraInfo = null;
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
            this.cmbExpenseCategory.Location = new System.Drawing.Point(247, 71);
            this.cmbExpenseCategory.Name = "cmbExpenseCategory";
            this.cmbExpenseCategory.Size = new System.Drawing.Size(344, 36);
            this.cmbExpenseCategory.TabIndex = 1;
            this.cmbExpenseCategory.XtraInfo = null;
            this.cmbExpenseCategory.SelectedIndexChanged += new System.EventHandler(this.cmbExpenseCategory_SelectedIndexChanged);
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Expense Category";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(19, 71);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(223, 43);
            this.ccGradientPanel1.TabIndex = 2;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtTotalAmount.BindingProperty = null;
            this.txtTotalAmount.DoubleValue = 0;
            this.txtTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmount.ForeColor = System.Drawing.Color.Black;
            this.txtTotalAmount.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtTotalAmount.IntegerValue = 0;
            this.txtTotalAmount.KeyboardAssistanceRequired = true;
            this.txtTotalAmount.LabelCaption = "Product Name";
            this.txtTotalAmount.Location = new System.Drawing.Point(247, 412);
            this.txtTotalAmount.MaxLength = 12;
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ShowKeyBoard = false;
            this.txtTotalAmount.Size = new System.Drawing.Size(159, 29);
            this.txtTotalAmount.TabIndex = 7;
            this.txtTotalAmount.XtraInfo = null;
            this.txtTotalAmount.TextChanged += new System.EventHandler(this.txtTotalAmount_TextChanged);
            // 
            // txtTaxAmount
            // 
            this.txtTaxAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtTaxAmount.BindingProperty = null;
            this.txtTaxAmount.DoubleValue = 0;
            this.txtTaxAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxAmount.ForeColor = System.Drawing.Color.Black;
            this.txtTaxAmount.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtTaxAmount.IntegerValue = 0;
            this.txtTaxAmount.KeyboardAssistanceRequired = true;
            this.txtTaxAmount.LabelCaption = "Product Name";
            this.txtTaxAmount.Location = new System.Drawing.Point(247, 362);
            this.txtTaxAmount.MaxLength = 12;
            this.txtTaxAmount.Name = "txtTaxAmount";
            this.txtTaxAmount.ShowKeyBoard = false;
            this.txtTaxAmount.Size = new System.Drawing.Size(159, 29);
            this.txtTaxAmount.TabIndex = 6;
            this.txtTaxAmount.XtraInfo = null;
            this.txtTaxAmount.TextChanged += new System.EventHandler(this.txtTaxAmount_TextChanged);
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Total Amount";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(19, 412);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(223, 43);
            this.ccGradientPanel2.TabIndex = 16;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // ccGradientPanel5
            // 
            this.ccGradientPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel5.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel5.BorderWidth = 4;
            this.ccGradientPanel5.Caption = "Tax Amount";
            this.ccGradientPanel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel5.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel5.GradientAngle = 0;
            this.ccGradientPanel5.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel5.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel5.Location = new System.Drawing.Point(19, 362);
            this.ccGradientPanel5.Name = "ccGradientPanel5";
            this.ccGradientPanel5.Size = new System.Drawing.Size(223, 43);
            this.ccGradientPanel5.TabIndex = 17;
            this.ccGradientPanel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel5.ToolTipText = null;
            this.ccGradientPanel5.Transparent = false;
            this.ccGradientPanel5.XtraInfo = null;
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtNetAmount.BindingProperty = null;
            this.txtNetAmount.DoubleValue = 0;
            this.txtNetAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Black;
            this.txtNetAmount.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtNetAmount.IntegerValue = 0;
            this.txtNetAmount.KeyboardAssistanceRequired = true;
            this.txtNetAmount.LabelCaption = "Product Name";
            this.txtNetAmount.Location = new System.Drawing.Point(247, 262);
            this.txtNetAmount.MaxLength = 12;
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.ShowKeyBoard = false;
            this.txtNetAmount.Size = new System.Drawing.Size(159, 29);
            this.txtNetAmount.TabIndex = 4;
            this.txtNetAmount.XtraInfo = null;
            this.txtNetAmount.TextChanged += new System.EventHandler(this.txtNetAmount_TextChanged);
            // 
            // ccGradientPanel6
            // 
            this.ccGradientPanel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel6.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel6.BorderWidth = 4;
            this.ccGradientPanel6.Caption = "Net Amount";
            this.ccGradientPanel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel6.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel6.GradientAngle = 0;
            this.ccGradientPanel6.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel6.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel6.Location = new System.Drawing.Point(19, 262);
            this.ccGradientPanel6.Name = "ccGradientPanel6";
            this.ccGradientPanel6.Size = new System.Drawing.Size(223, 43);
            this.ccGradientPanel6.TabIndex = 15;
            this.ccGradientPanel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel6.ToolTipText = null;
            this.ccGradientPanel6.Transparent = false;
            this.ccGradientPanel6.XtraInfo = null;
            // 
            // cmbTax
            // 
            this.cmbTax.BindingProperty = null;
            this.cmbTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax.EntityStartsAt = 0;
            this.cmbTax.FirstItemIsDataItem = false;
            this.cmbTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTax.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbTax.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbTax.ItemHeight = 30;
            this.cmbTax.Location = new System.Drawing.Point(247, 312);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(344, 36);
            this.cmbTax.TabIndex = 5;
            this.cmbTax.XtraInfo = null;
            this.cmbTax.SelectedIndexChanged += new System.EventHandler(this.cmbTax_SelectedIndexChanged);
            // 
            // ccGradientPanel7
            // 
            this.ccGradientPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.ccGradientPanel7.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel7.BorderWidth = 4;
            this.ccGradientPanel7.Caption = "Tax";
            this.ccGradientPanel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel7.ForeColor = System.Drawing.Color.White;
            this.ccGradientPanel7.GradientAngle = 0;
            this.ccGradientPanel7.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel7.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel7.Location = new System.Drawing.Point(19, 312);
            this.ccGradientPanel7.Name = "ccGradientPanel7";
            this.ccGradientPanel7.Size = new System.Drawing.Size(223, 43);
            this.ccGradientPanel7.TabIndex = 14;
            this.ccGradientPanel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel7.ToolTipText = null;
            this.ccGradientPanel7.Transparent = false;
            this.ccGradientPanel7.XtraInfo = null;
            // 
            // frmNewCreditNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 657);
            this.Name = "frmNewCreditNote";
            this.Text = "frmNewCreditNote";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
