/*
 * Declares the operations the Sage server exposes, each taking a SageRequest and returning a
 * SageResponse. The groups cover connection testing, nominal codes, transaction posting, suppliers
 * and tax codes.
 */
using Accounting.Sage.Entity;

namespace Accounting.Sage.Server.Interfaces
{
    public interface ISageManager
    {
        // Connection Details..
        SageResponse TestConnection(SageRequest request);

        // Nominal Codes..
        SageResponse GetNominalCodes(SageRequest request);
        SageResponse GetExpenseNominalCodes(SageRequest request);
        SageResponse GetBankNominalCodes(SageRequest request);
        SageResponse IsNominalCodeValid(SageRequest request);
        SageResponse CanCreateNominalCodeInRange(SageRequest request);

        // Batch Transactions...
        SageResponse PostTransaction(SageRequest request);
        SageResponse PostExpense(SageRequest request);
        SageResponse PostExpensePayment(SageRequest request);
        SageResponse PostCreditNote(SageRequest request);
        SageResponse PostJournal(SageRequest request);
        SageResponse PostJournalPartialEntry(SageRequest request);

        // Synchronize Suppliers...
        SageResponse SynchronizeSuppliers(SageRequest request);
        SageResponse GetSuppliers(SageRequest request);
        SageResponse GetTaxCodes(SageRequest request);
        /// <summary>
        /// Nominal code insert, update and name check are listed after the supplier and tax
        /// entries, not in the nominal code group.
        /// </summary>
        SageResponse InsertNominalCode(SageRequest request);
        SageResponse UpdateNominalCode(SageRequest request);

        SageResponse DoesNominalCodeNameExists(SageRequest request);

        /// <summary>
        /// Account payment posting is declared apart from the batch posting group above.
        /// </summary>
        SageResponse PostAccountPayment(SageRequest request);


    }
}
