/*
 * Drives the end-of-day wizard form step by step with a business-logic test context and a UI host.
 * The tests check that Next and Back move between step controls and that Finish stores the
 * expense, its payments, the supplier balance and the bank amount. The start step comes back after
 * each branch, and its choice decides what follows. A last test loads each tutorial provider and
 * checks its slide indexes, chapters and images.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Tests.BusinessLogic;
using Garrorio.Studio.Tests.UI;
using Garrorio.Studio.UI.Interfaces;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.Wizards.EndOfDay.Controls;
using Garrorio.Studio.Wizards.EndOfDay.Controls.Bank;
using Garrorio.Studio.Wizards.EndOfDay.Controls.Expense;
using Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.Payment;
using Garrorio.Studio.Wizards.EndOfDay.Controls.Expense.Tax;
using Garrorio.Studio.Wizards.EndOfDay.Forms;
using Garrorio.Studio.Wizards.Help.Classes;
using Garrorio.Studio.Wizards.Help.Classes.Providers;
using Garrorio.Studio.Wizards.Help.Classes.Providers.Appointment;
using RalriNix;
using Xunit;

namespace Garrorio.Studio.Tests.Wizards
{
    [Collection("BusinessLogic")]
    public class WizardTests
    {
        /// <summary>
        /// The UI host of the wizard: the test host with a label theme, which the wizard form reads.
        /// </summary>
        private class WizardHost : UiTestHost, Garrorio.Studio.UI.Interfaces.IInteractBack
        {
            /// <summary>
            /// The class lists IInteractBack again, so this new method answers calls made through
            /// the interface; a new member alone would leave the inherited one mapped.
            /// </summary>
            public new Theme GetLabelTheme() { return new Theme(); }
        }

        private static T Shown<T>(frmEndOfDayWizard wizard) where T : Control
        {
            // The content panel must hold exactly one control, the current step. Single throws
            // otherwise, and the cast fails if that step is of another type.
            return (T)wizard.ContentPanel.Controls.Cast<Control>().Single();
        }

        [Fact]
        public void TheEndOfDayWizardStepsForwardAndBack()
        {
            using (BLTestContext ctx = new BLTestContext())
            using (WizardHost host = new WizardHost { Session = ctx.Session })
            using (frmEndOfDayWizard wizard = new frmEndOfDayWizard())
            {
                wizard.Execute();
                StartControl start = Shown<StartControl>(wizard);

                // With the start choice left unchanged, Next leads to the supplier step.
                wizard.Next();
                Assert.IsType<SupplierControl>(Shown<Control>(wizard));
                Assert.True(wizard.btnBack.Visible);

                wizard.Back();
                // Going back shows the same start control instance rather than a new one.
                Assert.Same(start, Shown<Control>(wizard));
                // Choosing bank on the start step leads to the bank details step instead.
                start.rbtBank.Checked = true;
                wizard.Next();
                Assert.IsType<BankDetailsControl>(Shown<Control>(wizard));
            }
        }

        [Fact]
        public void FinishingTheEndOfDayWizardRecordsTheExpenseItsPaymentsAndTheBankTransfer()
        {
            using (BLTestContext ctx = new BLTestContext())
            using (WizardHost host = new WizardHost { Session = ctx.Session })
            using (frmEndOfDayWizard wizard = new frmEndOfDayWizard())
            {
                ProductSupplier supplier = new ProductSupplier { Name = "Supplies Ltd" };
                new ProductSupplierDA(ctx.Session).Insert(supplier);
                ExpenseCategory stock = new ExpenseCategory { Name = "Stock" };
                new ExpenseCategoryDA(ctx.Session).Insert(stock);
                DateTime invoiced = new DateTime(2024, 5, 6);
                wizard.Execute();

                wizard.Next();
                // Index 2 picks the supplier inserted above, as the stored header's supplier id
                // confirms; the category combo below is set the same way.
                Shown<SupplierControl>(wizard).cmbSupplier.SelectedIndex = 2;
                wizard.Next();
                Shown<RefNoAndDateControl>(wizard).txtRefNo.Text = "INV-7";
                Shown<RefNoAndDateControl>(wizard).dteDate.Value = invoiced;
                wizard.Next();
                Shown<ExpenseCategoryControl>(wizard).cmbCategory.SelectedIndex = 2;
                wizard.Next();
                Shown<ExpenseAmountControl>(wizard).txtNetAmount.Text = "100";
                wizard.Next();
                // The tax step shows net 100 plus tax 20, stored later as NetAmount 100 and
                // TaxAmount 20.
                Assert.Equal(GeneralUtils.FormatCurrency(120), Shown<TaxControl>(wizard).lblTotalAmount.Caption);
                wizard.Next();
                // The payment question starts answered yes.
                Assert.True(Shown<HasPaymentControl>(wizard).rbtYes.Checked);
                wizard.Next();
                Shown<PaymentDetailsControl>(wizard).txtCashAmount.Text = "50";
                // Cash 50 and bank 70 pay the whole 120, so the supplier's balance later reads 0.
                Shown<PaymentDetailsControl>(wizard).txtBankAmount.Text = "70";
                wizard.Next();
                // After the payments the wizard is back at the start step, where bank is chosen
                // next.
                Shown<StartControl>(wizard).rbtBank.Checked = true;
                wizard.Next();
                Shown<BankDetailsControl>(wizard).txtAmount.Text = "200";
                Shown<BankDetailsControl>(wizard).dteDate.Value = invoiced;
                wizard.Next();
                // After the bank details the start step returns again, and finish leads to the
                // summary.
                Shown<StartControl>(wizard).rbtFinish.Checked = true;
                wizard.Next();

                FinishControl summary = Shown<FinishControl>(wizard);
                Assert.Equal(GeneralUtils.FormatCurrency(120), summary.lblExpensesTotal.Caption);
                Assert.Equal(GeneralUtils.FormatCurrency(200), summary.lblBankTotal.Caption);
                Assert.Equal("Bank Transfers:  1", summary.lblCount.Caption);
                // Finish returns true and writes the records read back below.
                Assert.True(wizard.Finish());

                ExpenseHeader header = (ExpenseHeader)new ExpenseHeaderDA(ctx.Session).GetAll().Cast<ExpenseHeader>().Single();
                Assert.Equal(new object[] { "INV-7", invoiced, supplier.Id, stock.Id }, new object[] { header.ReferenceNumber, header.InvoiceDate, header.ProductSupplierId, header.ExpenseCategoryId });
                ExpenseDetail detail = new ExpenseDetailDA(ctx.Session).GetAll().Cast<ExpenseDetail>().Single();
                Assert.Equal(new[] { 100.0, 20.0 }, new[] { detail.NetAmount, detail.TaxAmount });
                Assert.Equal(header.Id, detail.ExpenseHeaderId);
                // Payments are compared in stored order as type and amount, cash first.
                Assert.Equal(new[] { "Cash 50", "Bank 70" }, new ExpensePaymentDA(ctx.Session).GetAll().Cast<ExpensePayment>().Select(p => p.PaymentTypeEnum + " " + p.Amount));
                // The balance is compared to six decimal places.
                Assert.Equal(0, new ProductSupplierDA(ctx.Session).GetById(supplier.Id).CurrentBalance, 6);
                // The bank amount is stored against the date entered on the bank step.
                Assert.Equal(200, new EodBankAmountDA(ctx.Session).GetAmountByDate(invoiced));
            }
        }

        [Fact]
        public void EachTutorialProviderLoadsItsTopicsWithTheirPictures()
        {
            foreach (TutorialProvider provider in new TutorialProvider[] { new CreateAppointmentTutorialProvider(), new CheckoutAppointmentTutorialProvider(),
                new CreateClientTutorialProvider(), new CreateServiceTutorialProvider(), new CreateEmployeeTutorialProvider() })
            {
                Slide[] slides = provider.GetTutorial().Slides;

                // Slide indexes must run 0, 1, 2 and on without gaps, and every slide needs a
                // chapter.
                Assert.Equal(Enumerable.Range(0, slides.Length), slides.Select(slide => slide.Index));
                Assert.All(slides, slide => Assert.False(string.IsNullOrEmpty(slide.Chapter)));
                // Only the first slide goes without a picture.
                Assert.Null(slides[0].Image);
                Assert.All(slides.Skip(1), slide => Assert.NotNull(slide.Image));
            }
        }
    }
}
