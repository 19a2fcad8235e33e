/*
 * Drives the product, payment entry, payment list and credit note forms with ProgramScreens
 * supplying the session and the WhenShown hook. Most tests register a callback, then call Execute.
 * The callback fills private controls found with Get and calls Done, and the test checks Execute's
 * result together with the rows stored afterwards. Supplier balances are read back through Owed,
 * which rounds to two places so that sums such as 142.10 − 100 compare exactly. Helpers insert
 * suppliers with an opening balance and a single expense category for payments and credit notes.
 * Several tests reuse one supplier across steps, so each expected balance builds on the one
 * before.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Stock;
using Garrorio.Studio.Forms.Tools;
using Garrorio.Studio.Forms.Tools.Expenses;
using Garrorio.Studio.Forms.Tools.Expenses.Payment;
using Garrorio.Studio.Forms.Tools.Expenses.Payment.Entry;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;

namespace Garrorio.Studio.Tests.Program
{
    [Collection("UI")]
    public class ProductAndExpenseScreenTests
    {
        [Fact]
        public void AProductWithoutTaxOpensForEditingWithTheShippedTaxes()
        {
            using (ProgramScreens screens = new ProgramScreens())
            using (frmNewProduct form = new frmNewProduct())
            {
                // The product is stored with no buying or selling tax set.
                Product varnish = new Product { Name = "Nail Varnish", ProductCode = "NV-003", Barcode = "5012345678924", LookupNumber = 903, SellingPrice = 6 };
                new ProductDA(screens.Session).Insert(varnish);
                string[] taxes = null;
                screens.WhenShown<frmNewProduct>(f =>
                {
                    // Lists the selling taxes offered, marking the default, as the form shows
                    // them.
                    taxes = Get<ComboBox>(f, "cmbSellingTax").Items.Cast<Tax>().Select(t => t.Name + (t.IsDefault ? " default" : "")).ToArray();
                    Get<ccTextBox>(f, "txtSellPrice").Text = "6.50";
                    Call(f, "Done");
                });
                object output;

                // Execute returns true once Done has saved the edit.
                Assert.True(form.Execute(FormMode.Edit, varnish, out output));
                // The product had no tax, yet the form offers the three shipped taxes with
                // Standard 20% as default.
                Assert.Equal(new[] { "Standard 20% default", "Reduced 5%", "Zero rated" }, taxes);
                Assert.Equal(6.5, new ProductDA(screens.Session).GetById(varnish.Id).SellingPrice);
            }
        }

        [Fact]
        public void ANewProductKeepsTheFirstTaxOfTheList()
        {
            using (ProgramScreens screens = new ProgramScreens())
            using (frmNewProduct form = new frmNewProduct())
            {
                Tax first = null;
                screens.WhenShown<frmNewProduct>(f =>
                {
                    Get<ccTextBox>(f, "txtProductName").Text = "Argan Shampoo";
                    Get<ccTextBox>(f, "txtProductCode").Text = "SH-001";
                    Get<ccTextBox>(f, "txtBarcode").Text = "5012345678900";
                    // Keeps the first buying tax so both stored tax ids can be compared to it;
                    // this expects the selling list to begin with the same tax.
                    first = (Tax)Get<ComboBox>(f, "cmbBuyingTax").Items[0];
                    Get<ComboBox>(f, "cmbBuyingTax").SelectedIndex = 0;
                    Get<ComboBox>(f, "cmbSellingTax").SelectedIndex = 0;
                    Call(f, "Done");
                });
                object output;

                Assert.True(form.Execute(FormMode.New, null, out output));
                Product saved = new ProductDA(screens.Session).GetById(((Product)output).Id);
                Assert.Equal(new int?[] { first.Id, first.Id }, new[] { saved.BuyingTaxId, saved.SellingTaxId });
            }
        }

        private static ProductSupplier NewSupplier(ProgramScreens screens, string name, double owed)
        {
            // CurrentBalance is what the shop owes the supplier; payments lower it and credit
            // notes are expected to lower it too.
            ProductSupplier supplier = new ProductSupplier { Name = name, CurrentBalance = owed };
            new ProductSupplierDA(screens.Session).Insert(supplier);
            return supplier;
        }

        private static ExpenseCategory NewCategory(ProgramScreens screens)
        {
            ExpenseCategory category = new ExpenseCategory { Name = "Stock Purchases" };
            new ExpenseCategoryDA(screens.Session).Insert(category);
            return category;
        }

        private static double Owed(ProgramScreens screens, ProductSupplier supplier)
        {
            // Rounding to two places removes floating-point error, so 142.10 − 100 compares equal
            // to 42.10.
            return Math.Round(new ProductSupplierDA(screens.Session).GetById(supplier.Id).CurrentBalance, 2);
        }

        [Fact]
        public void ANewPaymentStartsOnTodaysDate()
        {
            using (ProgramScreens screens = new ProgramScreens())
            using (frmPaymentEntry form = new frmPaymentEntry())
            {
                // MinValue makes the date check fail if the form was never shown.
                DateTime shown = DateTime.MinValue;
                screens.WhenShown<frmPaymentEntry>(f =>
                {
                    shown = Get<ccDateTimePicker>(f, "dteDate").Value;
                    f.Close();
                });

                form.Execute(FormMode.New, null);
                Assert.Equal(DateTime.Today, shown.Date);
            }
        }

        [Fact]
        public void ThePaymentTypeButtonsDrawWithTheirTheme()
        {
            using (ProgramScreens screens = new ProgramScreens())
            using (frmPaymentEntry form = new frmPaymentEntry())
            using (Bitmap bitmap = new Bitmap(100, 30))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // Draws each payment type button's background onto an off-screen bitmap; the test
                // passes if no drawing throws.
                foreach (string name in new[] { "rbtCash", "rbtBank", "rbtCreditNote" })
                {
                    ccRadioButton button = Get<ccRadioButton>(form, name);
                    button.DrawBG(new PaintEventArgs(graphics, button.ClientRectangle));
                }
            }
        }

        [Fact]
        public void APaymentLowersWhatTheSupplierIsOwed()
        {
            using (ProgramScreens screens = new ProgramScreens())
            using (frmPaymentEntry form = new frmPaymentEntry())
            {
                ProductSupplier supplier = NewSupplier(screens, "Salon Wholesale UK", 142.10);
                ExpenseCategory category = NewCategory(screens);
                screens.WhenShown<frmPaymentEntry>(f =>
                {
                    Get<ccComboBox>(f, "cmbSupplier").SetSelectionById(supplier.Id);
                    Get<ccComboBox>(f, "cmbExpenseCategory").SetSelectionById(category.Id);
                    Get<ccRadioButton>(f, "rbtBank").Checked = true;
                    Get<ccTextBox>(f, "txtAmount").Text = "100";
                    Call(f, "Done");
                });

                Assert.True(form.Execute(FormMode.New, null));
                // The payment of 100 lowers the balance: 142.10 − 100 = 42.10.
                Assert.Equal(42.10, Owed(screens, supplier));

                // A new payment by the supplier's own credit note is checked against the supplier
                // chosen on the form.
                CreditNote note = new CreditNote { SupplierId = supplier.Id, ExpenseCategoryId = category.Id, EntryDate = DateTime.Today, TotalAmount = 40 };
                new CreditNoteDA(screens.Session).Insert(note);
                screens.WhenShown<frmPaymentEntry>(f =>
                {
                    Get<ccComboBox>(f, "cmbSupplier").SetSelectionById(supplier.Id);
                    Get<ccComboBox>(f, "cmbExpenseCategory").SetSelectionById(category.Id);
                    screens.WhenShown<frmExpenses>(list => { });
                    Get<ccRadioButton>(f, "rbtCreditNote").Checked = true;
                    // Sets the form's private creditnote field to the stored note through
                    // reflection, tying the payment to that note without picking it from a list.
                    typeof(frmPaymentEntry).GetField("creditnote", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, note);
                    Get<ccTextBox>(f, "txtAmount").Text = "40";
                    Call(f, "Done");
                });
                // A fresh form is used because the first one has already run.
                using (frmPaymentEntry byNote = new frmPaymentEntry())
                    Assert.True(byNote.Execute(FormMode.New, null));
                // Paying 40 by the note lowers the balance further: 42.10 − 40 = 2.10.
                Assert.Equal(2.10, Owed(screens, supplier));
                // The note is deleted so that nothing else later posts it.
                new CreditNoteDA(screens.Session).Delete(note);
            }
        }

        /// <summary>
        /// A click on a payment's row opens it for editing (changing it changes what is owed by the
        /// difference), and a click on its row header deletes it, so that what it paid is owed again.
        /// </summary>
        [Fact]
        public void APaymentIsOpenedAndDeletedFromThePaymentList()
        {
            using (ProgramScreens screens = new ProgramScreens())
            using (frmPaymentList list = new frmPaymentList())
            {
                ProductSupplier supplier = NewSupplier(screens, "Beauty Direct", 42.10);
                ExpensePayment payment = new ExpensePayment { ProductSupplier = supplier, ExpenseCategory = NewCategory(screens), Amount = 100 };
                // Inserted through the data-access class, so the supplier's 42.10 balance isn't
                // changed by this payment.
                new ExpensePaymentDA(screens.Session).Insert(payment);
                // FormInit and RefreshData fill GridList and the grid without showing the list
                // form.
                Call(list, "FormInit");
                Call(list, "RefreshData");
                ccGridView grid = Get<ccGridView>(list, "grdMain");
                // Finds the payment's row through GridList, taken to be in the same order as the
                // grid's rows.
                int row = Get<IList>(list, "GridList").Cast<ExpensePayment>().ToList().FindIndex(p => p.Id == payment.Id);
                grid.Rows[row].Selected = true;
                FormMode opened = FormMode.None;
                screens.WhenShown<frmPaymentEntry>(f =>
                {
                    opened = Get<FormMode>(f, "Mode");
                    Get<ccTextBox>(f, "txtAmount").Text = "90";
                    Call(f, "Done");
                });

                // A cell click on the selected row opens the payment in Edit mode; lowering it
                // from 100 to 90 gives back 10, so 42.10 + 10 = 52.10.
                Call(grid, "CellClickEvent", grid, new DataGridViewCellEventArgs(1, row));
                Assert.Equal(FormMode.Edit, opened);
                Assert.Equal(52.10, Owed(screens, supplier));

                // A pointer click on the row header, which Mono reports as a MouseClick alone.
                Func<int, MouseButtons, MouseEventArgs> header = (r, button) => new MouseEventArgs(button, 1, grid.RowHeadersWidth / 2,
                    grid.ColumnHeadersHeight + grid.Rows.Cast<DataGridViewRow>().Take(r).Sum(x => x.Height) + grid.Rows[r].Height / 2, 0);
                // Deleting the 90 payment adds it back to the balance: 52.10 + 90 = 142.10.
                Call(grid, "OnMouseClick", header(row, MouseButtons.Left));
                Assert.Null(new ExpensePaymentDA(screens.Session).GetById(payment.Id));
                Assert.Equal(142.10, Owed(screens, supplier));

                // .NET raises CellClick and then MouseClick for one left click: one delete. A right
                // click deletes nothing.
                for (int i = 0; i < 2; i++)
                    new ExpensePaymentDA(screens.Session).Insert(new ExpensePayment { ProductSupplier = supplier, ExpenseCategory = payment.ExpenseCategory, Amount = 10 });
                // The two payments of 10 are inserted directly, so the balance stays 142.10 until
                // one is deleted.
                Call(list, "RefreshData");
                IList payments = Get<IList>(list, "GridList");
                int count = payments.Count;
                row = payments.Cast<ExpensePayment>().ToList().FindIndex(p => p.ProductSupplierId == supplier.Id);
                // Replays one .NET left click on the row header: CellClick at column −1 and then
                // MouseClick, which together must delete one payment only.
                Call(grid, "CellClickEvent", grid, new DataGridViewCellEventArgs(-1, row));
                Call(grid, "OnMouseClick", header(row, MouseButtons.Left));
                Assert.Equal(count - 1, payments.Count);
                // A right click on the same header leaves the count unchanged.
                Call(grid, "OnMouseClick", header(row, MouseButtons.Right));
                Assert.Equal(count - 1, payments.Count);
                // Only the deleted payment of 10 returns to the balance: 142.10 + 10 = 152.10.
                Assert.Equal(152.10, Owed(screens, supplier));

                // Moved to another supplier, a payment is owed again by the first and paid to the second.
                ProductSupplier other = NewSupplier(screens, "Hair Co", 50);
                screens.WhenShown<frmPaymentEntry>(f =>
                {
                    Get<ccComboBox>(f, "cmbSupplier").SetSelectionById(other.Id);
                    Call(f, "Done");
                });
                using (frmPaymentEntry form = new frmPaymentEntry())
                    Assert.True(form.Execute(FormMode.Edit, payments.Cast<ExpensePayment>().First(p => p.ProductSupplierId == supplier.Id)));
                // The first supplier owes the 10 again (152.10 + 10 = 162.10), and the other is
                // paid it (50 − 10 = 40).
                Assert.Equal(new[] { 162.10, 40.0 }, new[] { Owed(screens, supplier), Owed(screens, other) });
            }
        }

        [Fact]
        public void ACreditNoteIsSavedWithItsTotalAndItsTaxSurvivesSwitchingTheRate()
        {
            using (ProgramScreens screens = new ProgramScreens())
            using (frmNewCreditNote form = new frmNewCreditNote())
            {
                ProductSupplier supplier = NewSupplier(screens, "Hair Goods Ltd", 50);
                ExpenseCategory category = NewCategory(screens);
                string tax = null;
                screens.WhenShown<frmNewCreditNote>(f =>
                {
                    Get<ccComboBox>(f, "cmbSupplier").SetSelectionById(supplier.Id);
                    Get<ccComboBox>(f, "cmbExpenseCategory").SetSelectionById(category.Id);
                    Get<ccTextBox>(f, "txtDesc").Text = "Two damaged bottles returned";
                    Get<ccTextBox>(f, "txtNetAmount").Text = "20";
                    // Switching to the second rate and back must leave the tax amount worked out
                    // for the first rate again.
                    Get<ComboBox>(f, "cmbTax").SelectedIndex = 1;
                    Get<ComboBox>(f, "cmbTax").SelectedIndex = 0;
                    tax = Get<ccTextBox>(f, "txtTaxAmount").Text;
                    Call(f, "Done");
                });

                Assert.True(form.Execute(FormMode.New, null));
                // 20% of the net 20 is 4.00.
                Assert.Equal("4.00", tax);
                CreditNote saved = new CreditNoteDA(screens.Session).GetAll().Cast<CreditNote>().Single(c => c.SupplierId == supplier.Id);
                // The total is the net plus the tax: 20 + 4 = 24.
                Assert.Equal(new[] { 20.0, 4.0, 24.0 }, new[] { saved.NetAmount, saved.TaxAmount, saved.TotalAmount });
                // The credit note lowers the balance: 50 − 24 = 26.
                Assert.Equal(26, Owed(screens, supplier));
                // End of Day posts every credit note; this one is for no account.
                new CreditNoteDA(screens.Session).Delete(saved);
            }
        }
    }
}
