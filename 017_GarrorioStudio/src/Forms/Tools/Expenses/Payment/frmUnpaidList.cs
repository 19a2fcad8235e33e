/*
 * Shows the unpaid expenses of the supplier passed as InputParameter and marks the chosen one as
 * paid. The grid is filled by supplier, and InputsValid makes sure a row is selected before Save
 * can run. Save reloads that expense by the Id in the row tag, sets Paid, returns it as
 * OutputParameter, and reports whether the update worked.
 */
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Tools.Expenses.Payment
{
    /// <summary>
    /// The unpaid expenses of the supplier given as InputParameter. Done marks the selected
    /// expense as paid.
    /// </summary>
    public class frmUnpaidList : frmBaseDialog
    {
        private ccGridView grdExpenses;
        private DataGridViewTextBoxColumn gcolId;
        private DataGridViewTextBoxColumn gcolDate;
        private DataGridViewTextBoxColumn gcolReference;
        private DataGridViewTextBoxColumn gcolTotal;
        private ExpenseHeaderDA da = new ExpenseHeaderDA(GlobalUtils.GetSession());

        public frmUnpaidList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grdExpenses = new ccGridView();
            this.gcolId = new DataGridViewTextBoxColumn();
            this.gcolDate = new DataGridViewTextBoxColumn();
            this.gcolReference = new DataGridViewTextBoxColumn();
            this.gcolTotal = new DataGridViewTextBoxColumn();
            this.BodyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdExpenses)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.grdExpenses);
            this.BodyPanel.Size = new System.Drawing.Size(493, 260);
            // 
            // grdExpenses
            // 
            this.grdExpenses.AllowUserToAddRows = false;
            this.grdExpenses.AllowUserToDeleteRows = false;
            this.grdExpenses.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdExpenses.Columns.AddRange(new DataGridViewColumn[] {
            this.gcolId,
            this.gcolDate,
            this.gcolReference,
            this.gcolTotal});
            this.grdExpenses.Dock = DockStyle.Fill;
            this.grdExpenses.IdProperty = "Id";
            this.grdExpenses.MinimumRows = 8;
            this.grdExpenses.MultiSelect = false;
            this.grdExpenses.Name = "grdExpenses";
            this.grdExpenses.ReadOnly = true;
            this.grdExpenses.RowHeadersVisible = false;
            this.grdExpenses.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gcolId.DataPropertyName = "IdFormatted";
            this.gcolId.HeaderText = "Id";
            this.gcolDate.DataPropertyName = "DateFormatted";
            this.gcolDate.HeaderText = "Date";
            this.gcolReference.DataPropertyName = "ReferenceNumber";
            this.gcolReference.HeaderText = "Reference";
            this.gcolTotal.DataPropertyName = "TotalAmountFormatted";
            this.gcolTotal.HeaderText = "Total";
            // 
            // frmUnpaidList
            // 
            this.ClientSize = new System.Drawing.Size(503, 430);
            this.Name = "frmUnpaidList";
            this.BodyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdExpenses)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void FormInit()
        {
            base.FormInit();
            this.Title = "Unpaid Expenses";
        }

        protected override void RefreshData()
        {
            // InputParameter must be a ProductSupplier; the grid shows only that supplier's unpaid
            // expenses.
            grdExpenses.RefreshRows(da.GetUnpaidBySupplier((ProductSupplier)InputParameter));
        }

        protected override bool InputsValid()
        {
            // Without a selected row the user is asked to pick one, and Save does not run.
            if (!grdExpenses.IsSelectedRowValid())
            {
                GlobalUtils.PromptSelection();
                return false;
            }
            return base.InputsValid();
        }

        protected override bool Save()
        {
            // The row tag holds the expense Id, so the expense is loaded again before Paid is
            // changed.
            ExpenseHeader expense = da.GetById((int)grdExpenses.GetSelectedRowTag());
            expense.Paid = true;
            OutputParameter = expense;
            // The dialog's success is the update's own result, but OutputParameter is set even
            // when it fails.
            return da.Update(expense);
        }
    }
}
