/*
 * Runs an end-of-day wizard in which the user picks, on a start page, whether to record a supplier
 * expense, a bank amount or to finish, then routes between this group's pages and saves that
 * choice. GetStartPage builds the page list once and links the pages in list order. OnNext
 * overrides that default next page at branch points and carries amounts forward: the net amount
 * goes to the tax page, and the tax page's total goes to the payment page. When an expense or bank
 * entry is complete, control moves into a fresh group obtained from NextGroup, so several entries
 * can be chained in one run. Save writes either the expense header, detail, payments and supplier
 * balance changes, or the bank amount, depending on the start page choice.
 */
using System;
using Draroria.Empire.Utility.Wizards.Classes;
using Garrorio.Studio.Wizards.EndOfDay.Pages;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Draroria.Empire.Utility;
using Garrorio.Studio.UI;
using Expense = Garrorio.Studio.Wizards.EndOfDay.Pages.Expense;
using Bank = Garrorio.Studio.Wizards.EndOfDay.Pages.Bank;

namespace Garrorio.Studio.Wizards.EndOfDay.PageGroups
{
    public class EodMainPageGroup : WizardPageGroup
    {
        /// <summary>
        /// Created lazily by NextGroup, so each group links to at most one following group.
        /// </summary>
        private EodMainPageGroup nextGroup;

        public StartPage pgStart = new StartPage();

        #region Expense
        private Expense.SupplierPage pgSupplier = new Expense.SupplierPage();
        private Expense.RefNoAndDatePage pgRefNoAndDate = new Expense.RefNoAndDatePage();
        private Expense.ExpenseCategoryPage pgExpenseCategory = new Expense.ExpenseCategoryPage();
        private Expense.ExpenseAmountPage pgExpenseAmount = new Expense.ExpenseAmountPage();
        private ExpenseBL expenseBL = new ExpenseBL();
        private Expense.Tax.TaxPage pgTax = new Expense.Tax.TaxPage();
        #region Payment
        private Expense.Payment.HasPaymentPage pgHasPayment = new Expense.Payment.HasPaymentPage();
        private Expense.Payment.PaymentDetailsPage pgPaymentDetails = new Expense.Payment.PaymentDetailsPage();
        #endregion
        #endregion

        #region Bank
        private Bank.BankDetailsPage pgBank = new Bank.BankDetailsPage();
        #endregion

        private FinishPage pgFinish = new FinishPage();

        /// <summary>
        /// Pages is filled only on the first call, so later calls return the same first page
        /// without adding pages twice. SetNextOfPages gives each page a default successor in list
        /// order, which OnNext then overrides where the flow branches.
        /// </summary>
        public override WizardPage GetStartPage()
        {
            if (Pages.Count == 0)
            {
                Pages.Add(pgStart);
                Pages.Add(pgSupplier);
                Pages.Add(pgRefNoAndDate);
                Pages.Add(pgExpenseCategory);
                Pages.Add(pgExpenseAmount);
                Pages.Add(pgExpenseAmount);
                Pages.Add(pgTax);
                Pages.Add(pgHasPayment);
                Pages.Add(pgPaymentDetails);
                Pages.Add(pgBank);
                Pages.Add(pgFinish);
                wutils.SetWizardPageGroup(Pages, this);
                wutils.SetNextOfPages(Pages);
            }

            return Pages[0];
        }

        /// <summary>
        /// Runs when the user leaves a page. On the start page, expense takes priority over bank,
        /// and bank over finish. If none is checked, or the page has no branch, nextPage stays null
        /// and the default link from SetNextOfPages is kept.
        /// </summary>
        public override void OnNext(WizardPage page)
        {
            WizardPage nextPage = null;
            if (page == pgStart)
            {
                if (pgStart.IsExpenseChecked)
                    nextPage = pgSupplier;
                else if (pgStart.IsBankChecked)
                    nextPage = pgBank;
                else if (pgStart.IsFinishChecked)
                    nextPage = pgFinish;
            }
            else if (page == pgHasPayment)
            {
                // Without payment details the payment page is skipped and the flow goes straight
                // to the next group's start page.
                if (pgHasPayment.HasPaymentDetails)
                    nextPage = pgPaymentDetails;
                else
                    nextPage = NextGroup.GetStartPage();
            }
            else if ((page == pgBank) || (page == pgPaymentDetails))
            {
                // The bank page and the payment details page each end one entry, so both continue
                // into the next group.
                nextPage = NextGroup.GetStartPage();
            }
            else if (page == pgExpenseAmount)
            {
                // Copied when leaving the amount page so the tax page works from the amount just
                // entered before it is shown.
                pgTax.NetAmount = pgExpenseAmount.NetAmount;
            }
            else if (page == pgTax)
            {
                // Passes the total including tax to the payment page, for example net 100 plus tax
                // 20 gives 120.
                pgPaymentDetails.TotalAmount = pgTax.TotalAmount;
            }

            if (nextPage != null)
                Wizard.ActivePage.NextPage = nextPage;

            // The theme is applied to whichever page comes next, whether OnNext overrode it or
            // not.
            UIUtils.GetInteractBackInterface().ApplyTheme(Wizard.ActivePage.NextPage.GetControl());
        }

        /// <summary>
        /// The first access creates the following group and removes this group's start page from
        /// the wizard. Later accesses return that same instance without removing anything again.
        /// </summary>
        public EodMainPageGroup NextGroup
        {
            get
            {
                if (nextGroup == null)
                {
                    nextGroup = new EodMainPageGroup();
                    Wizard.RemovePage(pgStart);
                }

                return nextGroup;
            }
        }

        /// <summary>
        /// Choosing finish means there is nothing to save.
        /// </summary>
        public override bool CanSave()
        {
            return !pgStart.IsFinishChecked;
        }

        public double GetExpenseTotalAmount()
        {
            return pgTax.TotalAmount;
        }

        public double GetBankTotalAmount()
        {
            return pgBank.Amount;
        }

        /// <summary>
        /// Uses the same priority as OnNext, expense before bank. If neither is checked it returns
        /// false.
        /// </summary>
        public override bool Save()
        {
            if (pgStart.IsExpenseChecked)
                return SaveExpense();
            else if (pgStart.IsBankChecked)
                return SaveBankTransfer();
            else
                return false;
        }

        /// <summary>
        /// The header is inserted before the detail so the detail can refer to it. The supplier's
        /// balance rises by net plus tax and then falls by each payment. For example, net 100, tax
        /// 20, cash 50 and bank 70 give +120, -50 and -70, leaving no change.
        /// </summary>
        private bool SaveExpense()
        {
            ExpenseHeader expenseHeader = new ExpenseHeader();
            expenseHeader.ReferenceNumber = pgRefNoAndDate.ReferenceNumber;
            expenseHeader.InvoiceDate = pgRefNoAndDate.InvoiceDate;
            expenseHeader.ProductSupplier = pgSupplier.Supplier;
            expenseHeader.ExpenseCategory = pgExpenseCategory.ExpenseCategory;
            new ExpenseHeaderDA(UIUtils.GetSession()).Insert(expenseHeader);

            ExpenseDetail expenseDetail = new ExpenseDetail();
            expenseDetail.ExpenseHeader = expenseHeader;
            expenseDetail.NetAmount = pgExpenseAmount.NetAmount;
            expenseDetail.TaxAmount = pgTax.TaxAmount;
            expenseDetail.Tax = pgTax.Tax;
            new ExpenseDetailDA(UIUtils.GetSession()).Insert(expenseDetail);

            // The Id shown to the user is read from the header after its insert.
            UIUtils.GetInteractBackInterface().Info("Please note down the Invoice Id for Expense.\n\n"
                + "Supplier: " + expenseHeader.SupplierName + "\n"
                + "Expense Category: " + expenseHeader.ExpenseCategoryName + "\n"
                + "Amount: " + GeneralUtils.FormatCurrency(expenseHeader.TotalAmount), String.Empty, "Invoice Id: " + expenseHeader.Id.ToString() );

            // Adds the full amount, net plus tax, to the supplier's balance before any payments
            // are taken off.
            expenseBL.UpdateCurrentBalance(pgSupplier.Supplier, expenseDetail.NetAmount + expenseDetail.TaxAmount, UpdateTypeEnum.Increase);

            if (pgHasPayment.HasPaymentDetails)
            {
                // A zero or negative amount writes no payment row. Cash and bank amounts can each
                // produce their own row in the same save.
                if (pgPaymentDetails.CashAmount > 0)
                {
                    ExpensePayment expensePayment = new ExpensePayment();
                    expensePayment.ExpenseCategory = pgExpenseCategory.ExpenseCategory;
                    expensePayment.ProductSupplier = pgSupplier.Supplier;
                    expensePayment.Amount = pgPaymentDetails.CashAmount;
                    expensePayment.Date = BLUtils.GetCurrentDateTime();
                    expensePayment.PaymentTypeEnum = ExpensePayment.PaymentTypeEnumeration.Cash;
                    new ExpensePaymentDA(UIUtils.GetSession()).Insert(expensePayment);

                    expenseBL.UpdateCurrentBalance(pgSupplier.Supplier, expensePayment.Amount, UpdateTypeEnum.Decrease);
                }

                if (pgPaymentDetails.BankAmount > 0)
                {
                    ExpensePayment expensePayment = new ExpensePayment();
                    expensePayment.ExpenseCategory = pgExpenseCategory.ExpenseCategory;
                    expensePayment.ProductSupplier = pgSupplier.Supplier;
                    expensePayment.Amount = pgPaymentDetails.BankAmount;
                    expensePayment.Date = BLUtils.GetCurrentDateTime();
                    expensePayment.PaymentTypeEnum = ExpensePayment.PaymentTypeEnumeration.Bank;
                    new ExpensePaymentDA(UIUtils.GetSession()).Insert(expensePayment);

                    expenseBL.UpdateCurrentBalance(pgSupplier.Supplier, expensePayment.Amount, UpdateTypeEnum.Decrease);
                }
            }

            return true;
        }

        /// <summary>
        /// Stores the bank page's amount and date through InsertOrUpdate and returns true without
        /// checking any result.
        /// </summary>
        private bool SaveBankTransfer()
        {
            EodBankAmount bankAmount = new EodBankAmount();
            bankAmount.Amount = pgBank.Amount;
            bankAmount.Date = pgBank.Date;
            new EodBankAmountDA(UIUtils.GetSession()).InsertOrUpdate(bankAmount);

            return true;
        }
    }
}
