/*
 * Runs the Sage client the way the program calls it, with SageManagerLocal as the entry point,
 * against a company folder that is new for every test. The tests cover nominal codes, postings,
 * supplier synchronisation, remoting and invalid requests. The class also implements ISageInfo and
 * IInteractBack, so it is the client's only source of credentials and remote settings. Every
 * message the client raises lands in the messages list, so a test can assert on the exact text
 * shown to the user. xUnit builds a new instance for each test, so each test gets its own folder,
 * message list and manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Accounting.Sage.Client;
using Accounting.Sage.Client.Interfaces;
using Accounting.Sage.Entity;
using Accounting.Sage.Server;
using SageDataObject140;
using Xunit;

namespace Garrorio.Studio.Tests.Sage
{
    /// <summary>
    /// The Sage client as the program calls it (SageManagerLocal through SageClientUtils to SageManager),
    /// against the Sage 50 stand-in with a fresh company folder per test.
    /// </summary>
    [Collection("Remoting")]
    public class SageManagerTests : ISageInfo, IInteractBack, IDisposable
    {
        /// <summary>
        /// A GUID in the name gives each test instance its own empty folder under the temp path;
        /// Dispose deletes it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "sage-" + Guid.NewGuid());
        /// <summary>
        /// This is not readonly because GetSageAuthentication reads it on every call, and one test
        /// points it at a folder that does not exist.
        /// </summary>
        private string companyPath;
        /// <summary>
        /// This stays null except in the remoting test, and IsServerRemote is true exactly when it
        /// is set.
        /// </summary>
        private string remoteUrl;
        /// <summary>
        /// Each entry is one raised message. When a help text is given, the message and help text
        /// are joined by "|".
        /// </summary>
        private readonly List<string> messages = new List<string>();
        private readonly SageManagerLocal sage;

        public SageManagerTests()
        {
            // The company path starts as the fresh test folder.
            Directory.CreateDirectory(companyPath = folder);
            // The interaction target is set through the class rather than through an instance, so
            // each test's constructor points it back at the current test object before any call.
            SageClientUtils.SetInteractBackInterface(this);
            sage = new SageManagerLocal(this);
        }

        /// <summary>
        /// Deletes the company folder recursively, including whatever the posting tests wrote into
        /// it.
        /// </summary>
        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Builds a code with no number and lets the client pick the first free number from start
        /// upward. The code is then read back by the number InsertNominalCode assigned, so the
        /// caller gets what the store holds.
        /// </summary>
        private SageNominalCode Insert(string name, int start)
        {
            SageNominalCode code = new SageNominalCode(null, name);
            Assert.True(sage.InsertNominalCode(code, start));
            return sage.GetNominalCodeByCode(code.Code);
        }

        private string Supplier(string name)
        {
            IList inserted = null;
            // The server assigns the account reference, and the inserted list comes back holding
            // the new supplier.
            Assert.True(sage.SynchronizeSuppliers(new ArrayList { new SageSupplier { Name = name, Address = "1 High Street" } }, ref inserted));
            return ((SageSupplier)inserted[0]).AccountReferenceCode;
        }

        [Fact]
        public void InsertedNominalCodeIsReadBackAndRenamed()
        {
            // Both inserts start at 4000, so the second takes the next free slot: 4000, then 4001.
            Insert("Sales - Cuts", 4000);
            Insert("Sales - Colour", 4000);

            // ToString joins number and name as "number - name", and the list is ordered by
            // number.
            Assert.Equal(new[] { "4000 - Sales - Cuts", "4001 - Sales - Colour" }, sage.GetNominalCodes().Cast<object>().Select(c => c.ToString()));
            Assert.True(sage.IsNominalCodeValid("4001"));
            Assert.False(sage.IsNominalCodeValid("401"));
            // The leading space is dropped and, because that name is already used, the suffix 2 is
            // added.
            Assert.Equal("Sales - Cuts2", sage.GetUniqueNominalCodeName(" Sales - Cuts"));
            // An update matches on the number, so only the name changes.
            Assert.True(sage.UpdateNominalCode(new SageNominalCode("4001", "Colour")));
            Assert.Equal("Colour", sage.GetNominalCodeByCode("4001").Name);
            // Updating a number that was never inserted returns false rather than inserting it.
            Assert.False(sage.UpdateNominalCode(new SageNominalCode("4999", "Missing")));
        }

        [Fact]
        public void NominalCodeSetForAnEntityIsFoundOnlyForThatEntityType()
        {
            SageNominalCode rent = Insert("Rent", 7100);

            // Uri and Version serve only as two distinct entity types. The mapping is kept per
            // type and id, so the same id 3 under Version finds nothing.
            Assert.True(sage.SetNominalCode<Uri>(3, rent));
            Assert.Equal("7100", sage.GetNominalCode<Uri>(3).Code);
            Assert.Null(sage.GetNominalCode<Version>(3));
        }

        [Fact]
        public void RangeCheckFailsWhenEveryCodeInTheRangeIsTaken()
        {
            Insert("Wages", 7000);
            Insert("Rent", 7000);

            // Codes 7000 and 7001 are both taken, so the range 7000 to 7001 has no free slot;
            // widening it to 7002 leaves one free.
            Assert.False(sage.CanCreateNominalCodeInRange(7000, 7001));
            // Exactly one message is expected, so the successful inserts raised none. The title
            // and body are split by "\n", and the help text follows the "|".
            Assert.Equal("Cannot create nominal code!\nAll slots occupied in range 7000 - 7001|Use an existing nominal code.", Assert.Single(messages));
            Assert.True(sage.CanCreateNominalCodeInRange(7000, 7002));
        }

        [Fact]
        public void PostedTransactionIsKeptWithItsTaxAndAnUnknownCodeIsRefused()
        {
            SageNominalCode sales = Insert("Sales", 4000);

            // Tax is 17.5 percent of the net 250, giving 43.75, which is checked in the split
            // below.
            Assert.True(sage.PostTransaction(new SageTransaction { NominalCode = sales, Amount = 250, TaxCodeId = 1, TaxPercentage = 17.5, Description = "Takings" }));
            // Sage Data Objects is opened directly, with the same company path and user the client
            // uses, so the check reads what was stored rather than what the client reports.
            WorkSpace workspace = (WorkSpace)new SDOEngineClass().Workspaces.Add("test");
            Assert.True(workspace.Connect(companyPath, "manager", "", "test"));
            HeaderData header = (HeaderData)workspace.CreateObject("HeaderData");
            // Header record 1 is the first posting in this fresh company. Its Link gives the split
            // lines.
            Assert.True(header.Read(1));
            SplitData split = (SplitData)header.Link;
            Assert.True(split.MoveFirst());
            // The nominal code, net amount, computed tax and details of the first split must match
            // the posted transaction.
            Assert.Equal(new object[] { "4000", 250.0, 43.75, "Takings" }, new[] { split.Fields.Item("NOMINAL_CODE").Value, split.Fields.Item("NET_AMOUNT").Value, split.Fields.Item("TAX_AMOUNT").Value, split.Fields.Item("DETAILS").Value });

            // Code 4999 was never inserted, so the posting is refused and reported once through
            // Errr with a help text.
            Assert.False(sage.PostTransaction(new SageTransaction { NominalCode = new SageNominalCode("4999", "None"), Amount = 10, Description = "Takings" }));
            Assert.Equal("Invalid Accounting Operation!|Nominal code 4999 does not exist.", Assert.Single(messages));
        }

        [Fact]
        public void ExpenseIsPostedPaidAndCreditedAndJournalsPost()
        {
            string supplier = Supplier("Hair Supplies Ltd");
            SageNominalCode stock = Insert("Stock", 5000);
            SageNominalCode bank = Insert("Bank", 1200);
            SageNominalCode cash = Insert("Cash", 1230);
            // The supplier helper runs first, so this supplier gets account reference 1 in the
            // fresh company.
            SageExpense expense = new SageExpense { ReferenceNumber = "EXP-7", Description = "Shampoo", SupplierAccountReferenceCode = supplier, Date = DateTime.Today, ExpenseNominalCode = stock };
            expense.Items.Add(new SageExpenseItem { NetAmount = 100, TaxAmount = 20, TaxCodeId = 1 });

            Assert.True(sage.PostExpense(expense));
            // The posting number is assigned by PostExpense; 1 is the first posting here.
            Assert.Equal(1, expense.PostingNumber);
            Assert.NotEmpty(expense.SageInvoiceReferenceNumber);
            // The payment names the expense's own reference and pays the gross 120, which is the
            // net 100 plus tax 20.
            Assert.True(sage.PostExpensePayment(new SageExpensePayment { SupplierAccountReferenceCode = supplier, SageInvoiceReferenceCode = "EXP-7", BankCode = "1200", NetAmount = 120, Date = DateTime.Today }));
            // No invoice has reference EXP-8, so this payment is refused.
            Assert.False(sage.PostExpensePayment(new SageExpensePayment { SupplierAccountReferenceCode = supplier, SageInvoiceReferenceCode = "EXP-8", BankCode = "1200", NetAmount = 5, Date = DateTime.Today }));
            Assert.True(sage.PostCreditNote(new SageCreditNote { SupplierAccountReferenceCode = supplier, NominalCode = stock, NetAmount = 10, TaxAmount = 2, Description = "Returned", Date = DateTime.Today }));
            // The test expects an account payment to post even though its invoice reference
            // matches nothing.
            Assert.True(sage.PostAccountPayment(new SageAccountPayment { AccountReferenceCode = supplier, BankNominalCode = cash, NetAmount = 30, Description = "Cash paid", InvoiceReferenceNumber = "Unknown", Date = DateTime.Today }));
            Assert.True(sage.PostJournal(new SageJournal { DebtorNominalCode = bank, CreditorNominalCode = cash, NetAmount = 50, TaxCodeId = 9, Description = "Cash to bank", Date = DateTime.Today }));
            Assert.True(sage.PostJournalPartialEntry(new SageJournalPartialEntry { Type = EntryTypeEnum.Credit, NominalCode = stock, NetAmount = 5, TaxCodeId = 9, Description = "Sale", Date = DateTime.Today }));
            // Only supplier 1 exists, so a credit note for account 99 is refused.
            Assert.False(sage.PostCreditNote(new SageCreditNote { SupplierAccountReferenceCode = "99", NominalCode = stock, NetAmount = 10, Date = DateTime.Today }));
        }

        [Fact]
        public void SynchronisedSuppliersGetNewReferencesAndAreReturned()
        {
            // InternalObject is any object the caller wants carried through the call and handed
            // back with the result.
            SageSupplier salon = new SageSupplier { Name = "Salon Goods", InternalObject = new object() };
            IList inserted = null;

            // New suppliers get references 1 and 2 in the order they were sent.
            Assert.True(sage.SynchronizeSuppliers(new ArrayList { salon, new SageSupplier { Name = "Dye Co" } }, ref inserted));
            Assert.Equal(new[] { "1", "2" }, inserted.Cast<SageSupplier>().Select(s => s.AccountReferenceCode));
            // The same instance the caller passed is returned.
            Assert.Same(salon, inserted[0]);
            SageClientUtils utils = new SageClientUtils(this);
            // GetSuppliers is called by name through SageClientUtils, since SageManagerLocal is
            // not used here. It lists the stored suppliers in insertion order.
            Assert.Equal(new[] { "Salon Goods", "Dye Co" }, utils.InvokeMethod("GetSuppliers", utils.GetSageRequest()).ResultList.Cast<SageSupplier>().Select(s => s.Name));
            // A supplier that already has its reference is not inserted again, and the ref list
            // comes back empty rather than null.
            Assert.True(sage.SynchronizeSuppliers(new ArrayList { new SageSupplier { Name = "Salon Goods", AccountReferenceCode = "1" } }, ref inserted));
            Assert.Empty(inserted);
        }

        [Fact]
        public void ClientReachesTheServerOverRemoting()
        {
            // The server exe is started on a free TCP port, with the listed assemblies copied
            // beside it.
            using (ServerProcess server = new ServerProcess("Accounting.Sage.Server.exe",
                "<appSettings><add key=\"Channel\" value=\"tcp\"/><add key=\"Port\" value=\"" + ServerProcess.FreePort() + "\"/></appSettings>",
                "Accounting.Sage.Vb.Helper.dll", "Accounting.Sage.Entity.dll", "SageDataObject140.dll", "Draroria.Empire.Utility.dll"))
            {
                // Once remoteUrl is set, IsServerRemote turns true, so the same manager now goes
                // over remoting to the server process.
                remoteUrl = server.Url;
                Assert.StartsWith("tcp://localhost:", remoteUrl);

                // The company path is still the local temp folder, which the server process can
                // open on the same machine.
                Assert.True(sage.TestConnection());
                Insert("Sales", 4000);
                Assert.Equal("4000 - Sales", sage.GetNominalCodes().Cast<object>().Single().ToString());
            }
        }

        [Fact]
        public void MissingCompanyFolderIsAnInvalidFolder()
        {
            // The path is changed before any call, so every later call in this test authenticates
            // against a folder that is not there.
            companyPath = Path.Combine(companyPath, "missing");

            Assert.False(sage.TestConnection());
            // The failure is kept in ErrorMessage, with the path after "Folder: ".
            Assert.Equal("Invalid folder!\nFolder: " + companyPath, sage.ErrorMessage);
            // A failed connection gives an empty list, not null or an exception.
            Assert.Empty(sage.GetNominalCodes());
        }

        [Fact]
        public void PostWithoutItsInputObjectIsAnInvalidRequest()
        {
            SageClientUtils utils = new SageClientUtils(this);

            // GetSageRequest supplies no input object, which PostExpense requires.
            SageResponse response = utils.InvokeMethod("PostExpense", utils.GetSageRequest());

            Assert.False(response.Result);
            Assert.Equal("Invalid Request! Request Object not specified.", response.ErrorMessage);
            // The same error is also raised through Errr, under the title "Invalid Accounting
            // Operation!".
            Assert.Equal("Invalid Accounting Operation!|Invalid Request! Request Object not specified.", Assert.Single(messages));
            // A range check sent without its input also fails.
            Assert.False(utils.InvokeMethod("CanCreateNominalCodeInRange", utils.GetSageRequest()).Result);
        }

        #region ISageInfo and IInteractBack
        /// <summary>
        /// This is called for each request, so it always returns the current companyPath.
        /// </summary>
        public SageAuthentication GetSageAuthentication() { return new SageAuthentication { CompanyPath = companyPath, UserName = "manager", Password = "" }; }
        public bool IsEnabled() { return true; }
        /// <summary>
        /// The server is remote only after the remoting test has set the URL.
        /// </summary>
        public bool IsServerRemote() { return remoteUrl != null; }
        public string GetRemoteUrl() { return remoteUrl; }
        public string GetApplicationTitle() { return "Tests"; }
        /// <summary>
        /// Every message overload appends to messages, and the two-argument forms join with "|" so
        /// the tests can compare one string.
        /// </summary>
        public void Info(string Message) { messages.Add(Message); }
        public void Warn(string Message) { messages.Add(Message); }
        public void Errr(string Message) { messages.Add(Message); }
        public void Errr(string Message, string HelpText) { messages.Add(Message + "|" + HelpText); }
        public void Info(string Message, string HelpText) { messages.Add(Message + "|" + HelpText); }
        public void Warn(string Message, string HelpText) { messages.Add(Message + "|" + HelpText); }
        /// <summary>
        /// Every confirmation is answered yes, so no call is blocked by a question.
        /// </summary>
        public bool Confirm(string Message) { return true; }
        public bool Confirm(string Message, string HelpText) { return true; }
        /// <summary>
        /// The full exception text is recorded. The overload with a friendly message keeps only
        /// that message.
        /// </summary>
        public void HandleException(Exception ex) { messages.Add(ex.ToString()); }
        public void HandleException(string friendlyMessage, Exception ex) { messages.Add(friendlyMessage); }
        #endregion
    }
}
