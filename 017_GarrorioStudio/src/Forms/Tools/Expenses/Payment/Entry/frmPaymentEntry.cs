/*
 * Lets the user record a new supplier payment or edit an existing one, tied to an expense category
 * and paid by cash, bank or credit note. FormInit fills the supplier and category lists and reads
 * the input parameter according to the mode. RefreshData then copies the shared payment object
 * into the controls. On confirm, InputsValid checks the choices, and Save copies the controls back
 * into that same object, inserts or updates it, and then adjusts supplier balances. A credit note
 * picked from a pop-up list is kept in a field that validation and saving both read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Forms.Tools.Expenses.Payment.Entry
{
    public partial class frmPaymentEntry : frmBaseDialog
	{
        private ccRadioButton ccRadioButton1;
        private ccGradientPanel ccGradientPanel1;
        private ccRadioButton rbtCash;
        private ccRadioButton rbtCreditNote;
        private ccRadioButton rbtBank;
        private ccTextBox txtAmount;
        private ccGradientPanel ccGradientPanel2;
        private ccTextBox txtDesc;
        private ccGradientPanel ccGradientPanel3;
        private ccDateTimePicker dteDate;
        private ccGradientPanel ccGradientPanel4;
        private ccButton btnCreditNoteDetails;
        private ccGradientPanel ccGradientPanel5;
        private ccComboBox cmbExpenseCategory;
        private ccGradientPanel ccGradientPanel6;
        private ccComboBox cmbSupplier;
        private ccWorkAreaPanel pnlCurrentBalance;
        private ccGradientPanel ccGradientPanel7;
        private ccButton btnSetPaid;

        /// <summary>
        /// Only UpdateCurrentBalanceOfSupplier uses this instance; the supplier selection handler
        /// creates its own ExpenseBL.
        /// </summary>
        Garrorio.Studio.BusinessLogic.ExpenseBL expenseBL
            = new Garrorio.Studio.BusinessLogic.ExpenseBL();

        /// <summary>
        /// In New mode this blank object is what RefreshData shows, so the starting payment type,
        /// amount, description and date come from ExpensePayment's defaults. In Edit mode FormInit
        /// replaces it with the payment being edited.
        /// </summary>
        ExpensePayment payment = new ExpensePayment();
        /// <summary>
        /// The data access object gets a session when the form is constructed, while Save
        /// separately assigns a session to the payment itself.
        /// </summary>
        ExpensePaymentDA DA = new ExpensePaymentDA( GlobalUtils.GetSession() );

        /// <summary>
        /// Holds the chosen or loaded credit note. Save writes it to the payment only when the
        /// credit note option is checked, and validation requires it to be non-null in that case.
        /// </summary>
        CreditNote creditnote;

        double PreviousAmount;

        ProductSupplier PreviousSupplier;

        public frmPaymentEntry()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            base.FormInit();
            SetTitle( "Payment" );

            // Validation and the supplier handler treat index 0 as the "- Select -" entry, so a
            // real choice always has an index above zero.
            GlobalUtils.ComboBox_Fill( cmbSupplier, new ProductSupplierDA( GlobalUtils.GetSession() ).GetAll(), "- Select -" );
            GlobalUtils.ComboBox_Fill( cmbExpenseCategory, new ExpenseCategoryDA( GlobalUtils.GetSession() ).GetAll(), "- Select -" );

            if( Mode == FormMode.New )
            {
                // Any other input in New mode is ignored and no supplier is preselected.
                if( InputParameter is ExpenseHeader )
                {
                    ExpenseHeader header = InputParameter as ExpenseHeader;
                    cmbSupplier.SetSelectionByEntity( header.ProductSupplier );
                }
            }
            else if( Mode == FormMode.Edit )
            {
                // Edit mode needs an ExpensePayment as input; any other type makes the as-cast
                // yield null, and the next line would then fail.
                payment = InputParameter as ExpensePayment;
                // Kept so that saving an edit can give the old amount back to the old supplier
                // before the new amount is taken off the chosen one.
                PreviousAmount = payment.Amount;
                PreviousSupplier = payment.ProductSupplier;
            }
        }

        protected override void RefreshData()
        {
            base.RefreshData();

            // New mode leaves the selections alone, so a supplier preselected in FormInit
            // survives.
            if( Mode == FormMode.Edit )
            {
                cmbSupplier.SetSelectionByEntity( payment.ProductSupplier );
                cmbExpenseCategory.SetSelectionByEntity( payment.ExpenseCategory );
            }

            // The handler is detached while the radios mirror the stored type, so loading a
            // credit-note payment does not open the credit note list. It is reattached afterwards
            // so that later user clicks still open it.
            rbtCreditNote.CheckedChanged -= rbtCreditNote_CheckedChanged;
            rbtCash.Checked = payment.PaymentTypeEnum == ExpensePayment.PaymentTypeEnumeration.Cash;
            rbtBank.Checked = payment.PaymentTypeEnum == ExpensePayment.PaymentTypeEnumeration.Bank;
            rbtCreditNote.Checked = payment.PaymentTypeEnum == ExpensePayment.PaymentTypeEnumeration.CreditNote;
            rbtCreditNote.CheckedChanged += rbtCreditNote_CheckedChanged;

            // The credit note must be copied before the caption update, because
            // UpdateCreditNoteDetails reads this field.
            creditnote = payment.CreditNote;
            UpdateCreditNoteDetails();

            txtAmount.Text = payment.Amount.FormatDouble();
            txtDesc.Text = payment.Description;
            dteDate.Value = payment.Date;
        }

        /// <summary>
        /// When the credit note option is checked but no note has been chosen yet, the caption
        /// keeps its previous text.
        /// </summary>
        private void UpdateCreditNoteDetails()
        {
            if( rbtCreditNote.Checked )
            {
                if( creditnote != null )
                    btnCreditNoteDetails.Caption = creditnote.ProductSupplier.Name + 
                        string.Format( " ({0})", creditnote.TotalAmount.FormatCurrency() );
            }
            else btnCreditNoteDetails.Caption = "(None)";
        }

        protected override bool InputsValid()
        {
            if (cmbSupplier.SelectedIndex == 0)
            {
                cmbSupplier.Focus();
                GlobalUtils.Warn("Please select a Supplier!" );
                return false;
            }

            if (cmbExpenseCategory.SelectedIndex == 0)
            {
                cmbExpenseCategory.Focus();
                GlobalUtils.Warn("Please select an Expense Category!");
                return false;
            }

            if( rbtCreditNote.Checked && creditnote == null )
            {
                rbtCreditNote.Focus();
                GlobalUtils.Warn( "Please select a credit note!" );
                return false;
            }

            // This check follows the null check, so IsCreditNoteValid can safely dereference
            // creditnote. It also runs after the supplier check, so the selected supplier is a
            // real one.
            if( rbtCreditNote.Checked && !IsCreditNoteValid() )
            {
                rbtCreditNote.Focus();
                return false;
            }

            // Zero and negative amounts are refused, so the balance update on a new payment always
            // takes off a positive amount.
            if( ( txtAmount.GetDoubleValue() <= 0 ) ) 
            {
                txtAmount.Focus();
                GlobalUtils.Warn( "Please enter a non-zero Amount!" );
                return false;
            }

            return true;
        }

        protected override bool Save()
        {
            payment.Session = GlobalUtils.GetSession();
            payment.ProductSupplier = cmbSupplier.SelectedItem as ProductSupplier;
            payment.ExpenseCategory = cmbExpenseCategory.SelectedItem as ExpenseCategory;
            payment.Amount = txtAmount.GetDoubleValue();
            payment.Date = dteDate.Value;
            payment.Description = txtDesc.Text;

            // The link is cleared first, so changing a credit-note payment to cash or bank removes
            // the old note from the payment.
            payment.CreditNote = null;

            if( rbtCash.Checked ) 
                payment.PaymentTypeEnum = ExpensePayment.PaymentTypeEnumeration.Cash;
            else if( rbtBank.Checked )
                payment.PaymentTypeEnum = ExpensePayment.PaymentTypeEnumeration.Bank;
            else
            {
                payment.PaymentTypeEnum = ExpensePayment.PaymentTypeEnumeration.CreditNote;
                payment.CreditNote = creditnote;
            }

            if (Mode == FormMode.New)
                DA.Insert(payment);
            else
                DA.Update(payment);

            // The balances are updated after the insert or update, using the values just copied
            // into the payment.
            UpdateCurrentBalanceOfSupplier();

            return base.Save();
        }

        /// <summary>
        /// Example for New mode: a payment of 100 lowers the chosen supplier's balance by 100.
        /// Example for Edit mode, where supplier A with 100 becomes supplier B with 80: A is raised
        /// by 100 and B is lowered by 80. If the supplier stays the same and the amount goes from
        /// 100 to 80, the net change is +20.
        /// </summary>
        private void UpdateCurrentBalanceOfSupplier()
        {
            if( Mode == FormMode.New )
                expenseBL.UpdateCurrentBalance( payment.ProductSupplier, payment.Amount, UpdateTypeEnum.Decrease );
            else if( Mode == FormMode.Edit )
            {
                expenseBL.UpdateCurrentBalance( PreviousSupplier, PreviousAmount, UpdateTypeEnum.Increase );
                expenseBL.UpdateCurrentBalance( payment.ProductSupplier, payment.Amount, UpdateTypeEnum.Decrease );
            }
        }

        private void PopupCreditNoteList()
        {
            // The selection form is given the current supplier, which is null while "- Select -"
            // is chosen.
            frmExpenses frm = new frmExpenses();
            frm.ProductSupplier = cmbSupplier.SelectedItem as ProductSupplier;
            object output = null;
            // creditnote changes only when the dialog returns true and gives a non-null output.
            // Otherwise the earlier choice is kept.
            if (frm.ExecuteModal(FormMode.Select, null, ref output))
            {
                if (frm.OutputParameter != null)
                {
                    creditnote = frm.OutputParameter as CreditNote;
                    UpdateCreditNoteDetails();
                }
            }
        }

        /// <summary>
        /// The credit note must belong to the supplier chosen for the payment; a mismatch warns
        /// and fails validation.
        /// </summary>
        private bool IsCreditNoteValid()
        {
            // This comparison works only because InputsValid has already rejected index 0, so the
            // cast yields a real supplier.
            bool result = 
                (cmbSupplier.SelectedItem as ProductSupplier).Id == creditnote.SupplierId;

            if( !result )
            {
                GlobalUtils.Warn( "The Suppliers do not match for Expense and Credit Note!" );
                return false;
            }

            return result;
        }

        private void rbtCreditNote_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the option is unchecked, so the list opens only on
            // the checked transition.
            if( rbtCreditNote.Checked )
                PopupCreditNoteList();
        }

        private void btnCreditNoteDetails_Click(object sender, EventArgs e)
        {
            // Checking the option first makes sure that a note picked here is saved as a credit
            // note payment.
            rbtCreditNote.Checked = true;

            PopupCreditNoteList();
        }

        private void cmbSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The defaults cover the "- Select -" entry: the balance label shows zero formatted as
            // currency, and the category is left unchanged.
            var supplier = (ProductSupplier)null;
            var inform = 0.0.FormatCurrency();

            if( cmbSupplier.SelectedIndex > 0 )
            {
                supplier = cmbSupplier.SelectedItem as ProductSupplier;
                inform = supplier.CurrentBalanceFormatted;
            }

            if( cmbSupplier.SelectedIndex > 0 )
            {
                // For a real supplier, the category is preset to the one that
                // GetMostRecentExpenseCategoryForSupplier returns, if any.
                var lastExpense = new ExpenseBL().GetMostRecentExpenseCategoryForSupplier( supplier );
                if( lastExpense != null )
                    cmbExpenseCategory.SetSelectionById( lastExpense.Id );
            }

            pnlCurrentBalance.Caption = inform;
        }

        private void btnSetPaid_Click(object sender, EventArgs e)
        {
            // The unpaid list is opened only for a real supplier, which is passed as the selected
            // combo item.
            if( cmbSupplier.SelectedIndex > 0 )
                new frmUnpaidList().Execute( FormMode.None, cmbSupplier.SelectedItem );
            else 
                GlobalUtils.Warn( "Please select a valid Supplier!" );
        }
	}
}
