/*
 * Runs sales on a point-of-sale screen over the running program, using ProgramScreens to answer
 * its dialogs and message boxes. StartSale inserts a client and a product named after the given
 * last name, so each test's rows can be told apart. It registers handlers for the client list, the
 * employee picker and the quantity dialog before the calls that open them. Tests then read their
 * client's SalesHeader row, and its details, back from the program's session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Main.PointOfSale;
using Garrorio.Studio.Forms.Others;
using Garrorio.Studio.Forms.Setup;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Widgets;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;

namespace Garrorio.Studio.Tests.Program
{
    [Collection("UI")]
    public class PointOfSaleTests
    {
        /// <summary>
        /// A client of its own and one product at 17.99 scanned onto the sale: the client is picked
        /// from the client list, the only employee from the employee picker (which may have
        /// preselected it), the quantity is 1.
        /// </summary>
        private static frmPointOfSale StartSale(ProgramScreens screens, string lastName, out Client client, out Product product)
        {
            client = new Client { FirstName = "Mark", LastName = lastName, Type = "U", Active = true };
            new ClientDA(screens.Session).Insert(client);
            Garrorio.Studio.BusinessLogic.Cache.ClientCache.SetDirty();
            // Code and barcode come from the last name: "Evans" gives code Evans and barcode
            // 50Evans, which is what gets scanned at the end.
            product = new Product { Name = "Argan Oil " + lastName, ProductCode = lastName, Barcode = "50" + lastName, SellingPrice = 17.99, CurrentStock = 5 };
            new ProductDA(screens.Session).Insert(product);
            // The Id is copied into a local because a C# lambda cannot use an out parameter.
            int clientId = client.Id;
            frmPointOfSale pos = new frmPointOfSale();
            pos.Execute();
            screens.WhenShown<frmClients>(f =>
            {
                ccListBox clients = Get<ccListBox>(f, "lbClients");
                // The client is picked by its Id rather than by its place in the list.
                clients.SelectedIndex = clients.Items.Cast<Client>().ToList().FindIndex(c => c.Id == clientId);
                Call(f, "Done");
            });
            pos.ClientButtonClicked();
            screens.WhenShown<frmEmployeesList>(f =>
            {
                Get<ccImageListBox>(f, "lbxEmployees").SelectedIndex = 0;
                // The Visible check skips Done when the picker has already taken the employee and
                // closed itself.
                if (f.Visible) Call(f, "Done");
            });
            screens.WhenShown<NumberDialog>(f =>
            {
                Get<ccTextBox>(f, "txtValue").Text = "1";
                Call(f, "Done");
            });
            // Scanning the barcode adds the product and asks its quantity through the number
            // dialog, answered with 1.
            pos.OnBarcodeScanned(product.Barcode);
            return pos;
        }

        /// <summary>
        /// The main window's other tests expect no employees, so the one the sale needs is removed
        /// again.
        /// </summary>
        private static void WithEmployee(ProgramScreens screens, Action<Employee> act)
        {
            Employee anna = new Employee { FirstName = "Anna", Alias = "Anna", Active = true };
            // The finally removes Anna even when the sale fails, keeping the database without
            // employees.
            new EmployeeDA(screens.Session).Insert(anna);
            try { act(anna); }
            finally { new EmployeeDA(screens.Session).Delete(anna); }
        }

        [Fact]
        public void TheClientAndTheEmployeePickedReachTheSale()
        {
            using (ProgramScreens screens = new ProgramScreens())
            {
                WithEmployee(screens, anna =>
                {
                    Client client;
                    Product product;
                    using (frmPointOfSale pos = StartSale(screens, "Evans", out client, out product))
                    {
                        // The sale's single line carries the scanned product and Anna, the only
                        // employee.
                        SalesHeader sale = new SalesHeaderDA(screens.Session).GetAll().Cast<SalesHeader>().Single(h => h.ClientId == client.Id);
                        SalesDetail line = (SalesDetail)Assert.Single(new SalesDetailDA(screens.Session).GetAll().Cast<SalesDetail>().Where(d => d.SalesHeaderId == sale.Id));
                        Assert.Equal(new int?[] { product.Id, anna.Id }, new int?[] { line.ProductId, line.EmployeeId });
                    }
                });
            }
        }

        [Fact]
        public void ASalePaidToThePennyEnds()
        {
            using (ProgramScreens screens = new ProgramScreens())
            {
                WithEmployee(screens, anna =>
                {
                    Client client;
                    Product product;
                    using (frmPointOfSale pos = StartSale(screens, "Jones", out client, out product))
                    {
                        // A gift certificate of 15 and cash of 2.99 add up exactly to the 17.99
                        // price.
                        pos.GiftCertPayment = 15;
                        pos.CashPayment = 2.99;
                        Call(pos, "AmountChanged");
                        // Any question EndSale asks is answered No.
                        screens.Answer = MessageButton.No;

                        Call(pos, "EndSale");

                        SalesHeader sale = new SalesHeaderDA(screens.Session).GetAll().Cast<SalesHeader>().Single(h => h.ClientId == client.Id);
                        // The sale is completed, with both payments stored as entered.
                        Assert.Equal(SalesHeader.StatusEnumeration.Completed, sale.StatusEnum);
                        Assert.Equal(new[] { 15, 2.99 }, new[] { sale.GiftCertificatePayment, sale.CashPayment });
                    }
                });
            }
        }
    }
}
