/*
 * Edits an expense in a dialog: a header with supplier, category, date, reference and description,
 * plus a list of detail lines, which are then written through the data-access objects while the
 * supplier's current balance is adjusted. RefreshData reads the expense that FormInit set, so
 * FormInit has to run first. In Edit mode, FormInit takes the header from InputParameter and
 * copies its stored lines into items. Adding or removing a line changes items and then calls
 * RefreshItems, which redraws the grid and the total. Save writes the header, writes the lines
 * against its Id, and returns the expense as OutputParameter.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Tools.Expenses
{
    /// <summary>
    /// Enters a supplier's invoice as an expense: supplier, category, date, reference and its
    /// lines, each line entered with frmNewExpenseDetailItem. Given an ExpenseHeader in Edit mode
    /// it changes that expense.
    /// </summary>
    public class frmNewExpense : frmBaseDialog
    {
        private ccGradientPanel lblSupplier;
        private ccComboBox cmbSupplier;
        private ccGradientPanel lblCategory;
        private ccComboBox cmbExpenseCategory;
        private ccGradientPanel lblDate;
        private ccDateTimePicker dteInvoiceDate;
        private ccGradientPanel lblReference;
        private ccTextBox txtReference;
        private ccGradientPanel lblDesc;
        private ccTextBox txtDesc;
        private ccGridView grdItems;
        private DataGridViewTextBoxColumn gcolId;
        private DataGridViewTextBoxColumn gcolDesc;
        private DataGridViewTextBoxColumn gcolNet;
        private DataGridViewTextBoxColumn gcolTax;
        private ccImageButton btnAddItem;
        private ccImageButton btnRemoveItem;
        private ccGradientPanel pnlTotal;

        private ExpenseHeader expense = new ExpenseHeader();
        /// <summary>
        /// Lines in grid row order; btnRemoveItem_Click treats a selected row index as an index
        /// into this list.
        /// </summary>
        private IList items = new ArrayList();
        /// <summary>
        /// Stays 0 in New mode, so Save adds the whole total to the balance.
        /// </summary>
        private double PreviousAmount;
        private ExpenseHeaderDA da = new ExpenseHeaderDA(GlobalUtils.GetSession());
        private ExpenseBL expenseBL = new ExpenseBL();

        public frmNewExpense()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblSupplier = new ccGradientPanel();
            this.cmbSupplier = new ccComboBox();
            this.lblCategory = new ccGradientPanel();
            this.cmbExpenseCategory = new ccComboBox();
            this.lblDate = new ccGradientPanel();
            this.dteInvoiceDate = new ccDateTimePicker();
            this.lblReference = new ccGradientPanel();
            this.txtReference = new ccTextBox();
            this.lblDesc = new ccGradientPanel();
            this.txtDesc = new ccTextBox();
            this.grdItems = new ccGridView();
            this.gcolId = new DataGridViewTextBoxColumn();
            this.gcolDesc = new DataGridViewTextBoxColumn();
            this.gcolNet = new DataGridViewTextBoxColumn();
            this.gcolTax = new DataGridViewTextBoxColumn();
            this.btnAddItem = new ccImageButton();
            this.btnRemoveItem = new ccImageButton();
            this.pnlTotal = new ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.lblSupplier);
            this.BodyPanel.Controls.Add(this.cmbSupplier);
            this.BodyPanel.Controls.Add(this.lblCategory);
            this.BodyPanel.Controls.Add(this.cmbExpenseCategory);
            this.BodyPanel.Controls.Add(this.lblDate);
            this.BodyPanel.Controls.Add(this.dteInvoiceDate);
            this.BodyPanel.Controls.Add(this.lblReference);
            this.BodyPanel.Controls.Add(this.txtReference);
            this.BodyPanel.Controls.Add(this.lblDesc);
            this.BodyPanel.Controls.Add(this.txtDesc);
            this.BodyPanel.Controls.Add(this.grdItems);
            this.BodyPanel.Controls.Add(this.btnAddItem);
            this.BodyPanel.Controls.Add(this.btnRemoveItem);
            this.BodyPanel.Controls.Add(this.pnlTotal);
            this.BodyPanel.Size = new System.Drawing.Size(560, 400);
            // 
            // labels and fields
            // 
            SetRow(this.lblSupplier, "Supplier", this.cmbSupplier, 7);
            SetRow(this.lblCategory, "Expense Category", this.cmbExpenseCategory, 40);
            SetRow(this.lblDate, "Invoice Date", this.dteInvoiceDate, 73);
            SetRow(this.lblReference, "Reference No.", this.txtReference, 106);
            SetRow(this.lblDesc, "Description", this.txtDesc, 139);
            this.cmbSupplier.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbExpenseCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtReference.MaxLength = 50;
            this.txtDesc.MaxLength = 255;
            // 
            // grdItems
            // 
            this.grdItems.AllowUserToAddRows = false;
            this.grdItems.AllowUserToDeleteRows = false;
            this.grdItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdItems.Columns.AddRange(new DataGridViewColumn[] {
            this.gcolId,
            this.gcolDesc,
            this.gcolNet,
            this.gcolTax});
            this.grdItems.IdProperty = "Id";
            this.grdItems.Location = new System.Drawing.Point(7, 172);
            this.grdItems.MinimumRows = 5;
            this.grdItems.MultiSelect = false;
            this.grdItems.Name = "grdItems";
            this.grdItems.ReadOnly = true;
            this.grdItems.RowHeadersVisible = false;
            this.grdItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdItems.Size = new System.Drawing.Size(450, 180);
            this.gcolId.DataPropertyName = "Id";
            this.gcolId.Visible = false;
            this.gcolDesc.DataPropertyName = "Description";
            this.gcolDesc.HeaderText = "Item";
            this.gcolNet.DataPropertyName = "NetAmount";
            this.gcolNet.HeaderText = "Net";
            this.gcolTax.DataPropertyName = "TaxAmount";
            this.gcolTax.HeaderText = "Tax";
            // 
            // btnAddItem
            // 
            this.btnAddItem.Caption = "Add Item";
            this.btnAddItem.Location = new System.Drawing.Point(463, 172);
            this.btnAddItem.Size = new System.Drawing.Size(90, 40);
            this.btnAddItem.Click += new EventHandler(btnAddItem_Click);
            // 
            // btnRemoveItem
            // 
            this.btnRemoveItem.Caption = "Remove";
            this.btnRemoveItem.Location = new System.Drawing.Point(463, 218);
            this.btnRemoveItem.Size = new System.Drawing.Size(90, 40);
            this.btnRemoveItem.Click += new EventHandler(btnRemoveItem_Click);
            // 
            // pnlTotal
            // 
            this.pnlTotal.Location = new System.Drawing.Point(7, 358);
            this.pnlTotal.Size = new System.Drawing.Size(450, 26);
            // 
            // frmNewExpense
            // 
            this.ClientSize = new System.Drawing.Size(570, 560);
            this.Name = "frmNewExpense";
            this.BodyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Puts a 180-wide caption at x 7 and a 264-wide field at x 193 on the same top; callers
        /// step top by 33 (7, 40, 73, ...), which leaves a 7-pixel gap between 26-high rows.
        /// </summary>
        private static void SetRow(ccGradientPanel label, string caption, Control field, int top)
        {
            label.Caption = caption;
            label.Location = new System.Drawing.Point(7, top);
            label.Size = new System.Drawing.Size(180, 26);
            field.Location = new System.Drawing.Point(193, top);
            field.Size = new System.Drawing.Size(264, 26);
        }

        protected override void FormInit()
        {
            base.FormInit();

            if (Mode == FormMode.Edit)
            {
                // Edit mode needs an ExpenseHeader here; anything else gives null, and the next
                // line then throws.
                expense = InputParameter as ExpenseHeader;
                // The stored total is kept so Save changes the supplier's balance by the
                // difference only.
                PreviousAmount = expense.TotalAmount;
                // Copied into a separate list, so editing lines on the form leaves the expense's
                // own list alone until Save.
                foreach (ExpenseDetail detail in expense.GetExpenseHeaderExpenseDetailList())
                    items.Add(detail);
            }
            SetTitle("Expense");

            // Index 0 of each combo is the placeholder, and the stored entries follow it.
            GeneralUtils.ComboBox_Fill(cmbSupplier, new ProductSupplierDA(GlobalUtils.GetSession()).GetAll(), "- Select -");
            GeneralUtils.ComboBox_Fill(cmbExpenseCategory, new ExpenseCategoryDA(GlobalUtils.GetSession()).GetAll(), "- Select -");
        }

        protected override void RefreshData()
        {
            if (Mode == FormMode.Edit)
            {
                // Selects by stored Id, because the combo holds entity objects.
                cmbSupplier.SetSelectionById(expense.ProductSupplierId);
                cmbExpenseCategory.SetSelectionById(expense.ExpenseCategoryId);
                dteInvoiceDate.Value = expense.InvoiceDate;
                txtReference.Text = expense.ReferenceNumber;
                txtDesc.Text = expense.Description;
            }
            RefreshItems();
        }

        private void RefreshItems()
        {
            grdItems.RefreshRows(items);
            pnlTotal.Caption = "Total: " + GeneralUtils.FormatCurrency(GetTotal());
        }

        private double GetTotal()
        {
            double total = 0;
            foreach (ExpenseDetail detail in items)
                total += detail.NetAmount + detail.TaxAmount;
            return total;
        }

        protected override bool InputsValid()
        {
            // Index 0 is the "- Select -" entry, so only a real supplier or category passes.
            return new ComboBoxValidator().Check(cmbSupplier, 1, "Supplier")
                && new ComboBoxValidator().Check(cmbExpenseCategory, 1, "Expense Category")
                && new GeneralUIValidator().Check(items.Count > 0, grdItems, "Please add at least one item!")
                && base.InputsValid();
        }

        protected override bool Save()
        {
            expense.ProductSupplier = cmbSupplier.SelectedItem as ProductSupplier;
            expense.ExpenseCategory = cmbExpenseCategory.SelectedItem as ExpenseCategory;
            expense.InvoiceDate = dteInvoiceDate.Value;
            expense.ReferenceNumber = txtReference.Text;
            expense.Description = txtDesc.Text;
            // The total is recomputed from items rather than read from the panel caption.
            expense.TotalAmount = GetTotal();

            ExpenseDetailDA detailDA = new ExpenseDetailDA(GlobalUtils.GetSession());
            if (Mode == FormMode.Edit)
            {
                da.Update(expense);
                // The lines are written anew: the stored ones go first.
                foreach (ExpenseDetail detail in expense.GetExpenseHeaderExpenseDetailList())
                    detailDA.Delete(detail);
            }
            else
                da.Insert(expense);

            foreach (ExpenseDetail detail in items)
            {
                // Each line is stamped with the header's Id after the header is written.
                detail.ExpenseHeaderId = expense.Id;
                detailDA.Insert(detail);
            }

            // Passes the change in total: editing a 180 expense to 150 passes -30, and a new 180
            // expense passes 180.
            expenseBL.UpdateCurrentBalance(expense.ProductSupplier, expense.TotalAmount - PreviousAmount, UpdateTypeEnum.Increase);
            OutputParameter = expense;
            return true;
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            frmNewExpenseDetailItem frm = new frmNewExpenseDetailItem();
            frm.Supplier = cmbSupplier.SelectedItem as ProductSupplier;
            object output = null;
            if (frm.Execute(FormMode.New, null, out output))
            {
                // Appending keeps items in step with the grid's new last row.
                items.Add(output);
                RefreshItems();
            }
        }

        private void btnRemoveItem_Click(object sender, EventArgs e)
        {
            int index = grdItems.GetSelectedRowIndex();
            // A negative index, or one at or past items.Count, gets a selection prompt instead of
            // a removal.
            if (index >= 0 && index < items.Count)
            {
                items.RemoveAt(index);
                RefreshItems();
            }
            else
                GlobalUtils.PromptSelection();
        }
    }
}
