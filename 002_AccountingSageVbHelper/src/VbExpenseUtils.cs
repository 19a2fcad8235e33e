/*
 * Posts supplier transactions through objects created by the workspace: expenses with one split
 * per item, payments allocated against an invoice they look up, and credit notes. It can also
 * compute the next numeric invoice reference for a supplier. Each posting method fills a
 * TransactionPost header by field name through the VB late-binding runtime, adds splits whose
 * fields repeat header values, and calls Update, whose boolean is returned or gates a later
 * allocation. The payment path and the older credit-note path find the supplier with
 * PurchaseRecord.Find, walk its linked header records, and pass split record numbers to
 * AllocatePayment. The class holds no state; every call builds its own objects from the given
 * workspace.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using SageDataObject140;
using Draroria.Empire.Utility;
using Accounting.Sage.Entity;

namespace Accounting.Sage.Vb.Helper
{
    /// <summary>
    /// Methods write results back onto the entities passed in: PostExpense sets the invoice
    /// reference number and the posting number, and PostCreditNote_Old sets the posting number.
    /// </summary>
    public class VbExpenseUtils
    {
        [DebuggerNonUserCode]
        public VbExpenseUtils()
        {
        }

        /// <summary>
        /// Builds one posting whose header describes the whole expense and whose splits carry each
        /// item's amounts, then returns the result of Update; it does not check that the supplier
        /// exists first.
        /// </summary>
        public bool PostExpense(WorkSpace workspace, SageExpense expense)
        {
            TransactionPost transactionPost = (TransactionPost)workspace.CreateObject("TransactionPost");
            PurchaseRecord purchaseRecord = (PurchaseRecord)workspace.CreateObject("PurchaseRecord");
            // Each header field is fetched by name with LateIndexGet, and its Value property is
            // then set at runtime by LateSetComplex; the same pattern is used for every header
            // field in this class.
            NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "ACCOUNT_REF" }, null), null, "Value", new object[] { expense.SupplierAccountReferenceCode }, null, null, false, true);
            NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "DATE" }, null), null, "Value", new object[] { expense.Date }, null, null, false, true);
            // POSTED_DATE is set to today's date with no time part, separate from the expense's
            // own DATE.
            NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "POSTED_DATE" }, null), null, "Value", new object[] { DateAndTime.Today }, null, null, false, true);
            NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "TYPE" }, null), null, "Value", new object[] { (byte)6 }, null, null, false, true);
            NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "DETAILS" }, null), null, "Value", new object[] { expense.Description }, null, null, false, true);
            // Stores a new id from IdUtils on the expense as a string, so the caller can read it
            // back after the call returns.
            expense.SageInvoiceReferenceNumber = Draroria.Empire.Utility.IdUtils.GetInstance().GetNextId().ToString();
            NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "INV_REF" }, null), null, "Value", new object[] { expense.ReferenceNumber }, null, null, false, true);
            SplitData objectValue = null;
            int num = 1;
            int count = expense.Items.Count;
            int i = num;
            // Runs i from 1 to Count and reads item i - 1, so items are posted in list order; for
            // three items i is 1, 2, 3 and the items read are 0, 1, 2. An empty list adds no
            // splits, but Update is still called.
            while (i <= count)
            {
                SageExpenseItem expenseItem = expense.Items[i - 1];
                objectValue = (SplitData)NewLateBinding.LateGet(transactionPost.Items, null, "Add", new object[0], null, null, null);
                SplitData splitData = objectValue;
                // The split TYPE repeats the header TYPE written above.
                splitData.Fields.Item("TYPE").Value = (byte)6;
                // Every split takes its nominal code, date and description from the expense; only
                // the amounts and tax code come from the item.
                splitData.Fields.Item("NOMINAL_CODE").Value = expense.ExpenseNominalCode.Code;
                splitData.Fields.Item("NET_AMOUNT").Value = (double)expenseItem.NetAmount;
                splitData.Fields.Item("TAX_AMOUNT").Value = (double)expenseItem.TaxAmount;
                // The checked cast throws OverflowException if TaxCodeId is outside -32768..32767,
                // before anything is posted.
                splitData.Fields.Item("TAX_CODE").Value = checked((short)expenseItem.TaxCodeId);
                splitData.Fields.Item("DATE").Value = expense.Date;
                splitData.Fields.Item("DETAILS").Value = expense.Description;
                checked { ++i; }
            }
            bool result = transactionPost.Update();
            // The posting number is copied onto the expense whatever Update returned.
            expense.PostingNumber = transactionPost.PostingNumber;
            transactionPost = null;
            purchaseRecord = null;
            return result;
        }

        /// <summary>
        /// Returns true only when all of these succeed: the supplier is found, a header with a
        /// matching INV_REF is found, the payment is posted, and the allocation succeeds. Every
        /// other path returns false.
        /// </summary>
        public bool PostExpensePayment(WorkSpace workspace, SageExpensePayment payment)
        {
            bool result = false;
            HeaderData headerData = null;
            SplitData splitData = null;
            TransactionPost transactionPost = null;
            PurchaseRecord purchaseRecord = (PurchaseRecord)workspace.CreateObject("PurchaseRecord");
            purchaseRecord.Fields.Item("ACCOUNT_REF").Value = payment.SupplierAccountReferenceCode;
            // If the supplier is not found, nothing is posted and the method falls through to
            // return false.
            bool flag = purchaseRecord.Find(false);
            if (flag)
            {
                headerData = (HeaderData)purchaseRecord.Link;
                headerData.MoveFirst();
                bool flag2 = false;
                // Walks the supplier's linked headers from the first one. It stops at the first
                // whose INV_REF equals the payment's reference under binary (case-sensitive)
                // comparison, or when MoveNext reports no further record.
                while (true)
                {
                    flag = Operators.ConditionalCompareObjectEqual(headerData.Fields.Item("INV_REF").Value, payment.SageInvoiceReferenceCode, false);
                    if (flag)
                    {
                        flag2 = true;
                        break;
                    }
                    flag = !headerData.MoveNext();
                    if (flag)
                    {
                        break;
                    }
                }
                flag = flag2;
                if (flag)
                {
                    splitData = (SplitData)headerData.Link;
                    splitData.MoveFirst();
                    // The record number is captured now because splitData is reassigned below and
                    // headerData is later moved by Read. This record number is the matched
                    // invoice's first split, which becomes the first argument to AllocatePayment.
                    int recordNumber = splitData.RecordNumber;
                    transactionPost = (TransactionPost)workspace.CreateObject("TransactionPost");
                    // The account reference is copied from the found supplier record rather than
                    // taken from the payment.
                    NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "ACCOUNT_REF" }, null), null, "Value", new object[]
                    {
                        Conversions.ToString(purchaseRecord.Fields.Item("ACCOUNT_REF").Value)
                    }, null, null, false, true);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "DATE" }, null), null, "Value", new object[] { payment.Date }, null, null, false, true);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "POSTED_DATE" }, null), null, "Value", new object[] { DateAndTime.Today }, null, null, false, true);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "TYPE" }, null), null, "Value", new object[] { (byte)8 }, null, null, false, true);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "DETAILS" }, null), null, "Value", new object[] { "Purchase Payment" }, null, null, false, true);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "INV_REF" }, null), null, "Value", new object[] { payment.SageInvoiceReferenceCode }, null, null, false, true);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "BANK_CODE" }, null), null, "Value", new object[] { payment.BankCode }, null, null, false, true);
                    splitData = null;
                    splitData = (SplitData)NewLateBinding.LateGet(transactionPost.Items, null, "Add", new object[0], null, null, null);
                    splitData.Fields.Item("TYPE").Value = (byte)8;
                    // The split's nominal code is the bank code, the same value written to the
                    // header's BANK_CODE.
                    splitData.Fields.Item("NOMINAL_CODE").Value = payment.BankCode;
                    splitData.Fields.Item("TAX_CODE").Value = payment.TaxCodeId;
                    splitData.Fields.Item("NET_AMOUNT").Value = (double)payment.NetAmount;
                    splitData.Fields.Item("TAX_AMOUNT").Value = (double)payment.TaxAmount;
                    // DATE and DETAILS are read back from the header so the split matches it
                    // exactly.
                    splitData.Fields.Item("DATE").Value = Conversions.ToDate(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "DATE" }, null), null, "Value", new object[0], null, null, null));
                    splitData.Fields.Item("DETAILS").Value = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "DETAILS" }, null), null, "Value", new object[0], null, null, null));
                    flag = transactionPost.Update();
                    if (flag)
                    {
                        // Read moves headerData off the invoice and onto the posting just made;
                        // its FIRST_SPLIT is the payment's own split.
                        headerData.Read(transactionPost.PostingNumber);
                        checked
                        {
                            // Inside checked, FIRST_SPLIT must fit in a long and then in an int,
                            // or an OverflowException is thrown after the payment has already been
                            // posted.
                            long num = Conversions.ToLong(headerData.Fields.Item("FIRST_SPLIT").Value);
                            // Allocates payment.NetAmount, dated payment.Date, between the
                            // invoice's first split and the payment's first split; its result
                            // becomes the method's result.
                            result = transactionPost.AllocatePayment(recordNumber, (int)num, (double)payment.NetAmount, payment.Date);
                        }
                    }
                }
            }
            purchaseRecord = null;
            headerData = null;
            splitData = null;
            transactionPost = null;
            return result;
        }

        /// <summary>
        /// Returns one more than the largest numeric INV_REF among the supplier's headers. For
        /// example, references 3, 7 and 5 give 8, and a supplier that is not found gives 1.
        /// </summary>
        public int GetNextInvoiceReferenceNumber(WorkSpace workspace, string SupplierAccountReferenceCode)
        {
            int num = 0;
            HeaderData headerData = null;
            PurchaseRecord purchaseRecord = (PurchaseRecord)workspace.CreateObject("PurchaseRecord");
            purchaseRecord.Fields.Item("ACCOUNT_REF").Value = SupplierAccountReferenceCode;
            bool flag = purchaseRecord.Find(false);
            if (flag)
            {
                headerData = (HeaderData)purchaseRecord.Link;
                headerData.MoveFirst();
                // The do-while reads the record MoveFirst landed on before any end-of-records
                // check, then continues until MoveNext returns false.
                do
                {
                    int num2 = GeneralUtils.Int(headerData.Fields.Item("INV_REF").Value);
                    // Only a strictly larger value replaces the running maximum, which starts at
                    // 0, so values of zero or below never raise it.
                    flag = (num2 > num);
                    if (flag)
                    {
                        num = num2;
                    }
                    flag = !headerData.MoveNext();
                }
                while (!flag);
            }
            purchaseRecord = null;
            headerData = null;
            // The checked increment throws OverflowException if the maximum found is int.MaxValue.
            checked { ++num; }
            return num;
        }

        /// <summary>
        /// Posts a credit note for the supplier and returns Update's result. Unlike
        /// PostCreditNote_Old, it neither records the posting number nor allocates anything.
        /// </summary>
        public bool PostCreditNote(WorkSpace workspace, SageCreditNote creditnote)
        {
            bool result = false;
            // Any exception inside the try leaves result false, because Update is the last
            // statement that could set it.
            try
            {
                PurchaseRecord purchaseRecord = (PurchaseRecord)workspace.CreateObject("PurchaseRecord");
                TransactionPost transactionPost = (TransactionPost)workspace.CreateObject("TransactionPost");
                HeaderData headerData = (HeaderData)workspace.CreateObject("HeaderData");
                purchaseRecord.Fields.Item("ACCOUNT_REF").Value = creditnote.SupplierAccountReferenceCode;
                bool flag = purchaseRecord.Find(false);
                if (flag)
                {
                    NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "ACCOUNT_REF" }, null), null, "Value", new object[]
                    {
                        Conversions.ToString(purchaseRecord.Fields.Item("ACCOUNT_REF").Value)
                    }, null, null, false, true);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "DATE" }, null), null, "Value", new object[] { creditnote.Date }, null, null, false, true);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "POSTED_DATE" }, null), null, "Value", new object[] { DateAndTime.Now }, null, null, false, true);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "TYPE" }, null), null, "Value", new object[] { (byte)7 }, null, null, false, true);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "DETAILS" }, null), null, "Value", new object[] { creditnote.Description }, null, null, false, true);
                    // INV_REF is always the literal "Unknown" for credit notes.
                    NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "INV_REF" }, null), null, "Value", new object[] { "Unknown" }, null, null, false, true);
                    int num = 1;
                    // The body runs exactly once: num starts at 1, becomes 2, and the check 2 <= 1
                    // ends the loop, so there is always a single split.
                    do
                    {
                        SplitData objectValue = (SplitData)NewLateBinding.LateGet(transactionPost.Items, null, "Add", new object[0], null, null, null);
                        SplitData splitData = objectValue;
                        // The split TYPE is read back from the header rather than written as a
                        // literal.
                        splitData.Fields.Item("TYPE").Value = NewLateBinding.LateGet(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "TYPE" }, null), null, "Value", new object[0], null, null, null);
                        splitData.Fields.Item("NOMINAL_CODE").Value = creditnote.NominalCode.Code;
                        splitData.Fields.Item("TAX_CODE").Value = creditnote.TaxCodeId;
                        // NET_AMOUNT and TAX_AMOUNT are passed through without the double casts
                        // used elsewhere. As in PostCreditNote_Old, TAX_CODE is set on the
                        // split.
                        splitData.Fields.Item("NET_AMOUNT").Value = creditnote.NetAmount;
                        splitData.Fields.Item("TAX_AMOUNT").Value = creditnote.TaxAmount;
                        splitData.Fields.Item("DATE").Value = Conversions.ToDate(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "DATE" }, null), null, "Value", new object[0], null, null, null));
                        splitData.Fields.Item("DETAILS").Value = creditnote.Description;
                        checked { ++num; }
                    }
                    while (num <= 1);
                    result = transactionPost.Update();
                }
            }
            catch (Exception ex)
            {
                // The exception is recorded in the VB runtime's error state and then cleared at
                // once, so the caller sees only a false return.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            return result;
        }

        /// <summary>
        /// Builds the same credit-note posting as PostCreditNote, then allocates it against the
        /// expense identified by creditnote.ExpensePostingNumber. There is no exception handling
        /// here, so errors reach the caller.
        /// </summary>
        public bool PostCreditNote_Old(WorkSpace workspace, SageCreditNote creditnote)
        {
            bool result = false;
            PurchaseRecord purchaseRecord = (PurchaseRecord)workspace.CreateObject("PurchaseRecord");
            TransactionPost transactionPost = (TransactionPost)workspace.CreateObject("TransactionPost");
            HeaderData headerData = (HeaderData)workspace.CreateObject("HeaderData");
            purchaseRecord.Fields.Item("ACCOUNT_REF").Value = creditnote.SupplierAccountReferenceCode;
            bool flag = purchaseRecord.Find(false);
            if (flag)
            {
                NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "ACCOUNT_REF" }, null), null, "Value", new object[]
                {
                    Conversions.ToString(purchaseRecord.Fields.Item("ACCOUNT_REF").Value)
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "DATE" }, null), null, "Value", new object[] { creditnote.Date }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "POSTED_DATE" }, null), null, "Value", new object[] { DateAndTime.Now }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "TYPE" }, null), null, "Value", new object[] { (byte)7 }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "DETAILS" }, null), null, "Value", new object[] { creditnote.Description }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "INV_REF" }, null), null, "Value", new object[] { "Unknown" }, null, null, false, true);
                int num = 1;
                do
                {
                    SplitData objectValue = (SplitData)NewLateBinding.LateGet(transactionPost.Items, null, "Add", new object[0], null, null, null);
                    SplitData splitData = objectValue;
                    splitData.Fields.Item("TYPE").Value = NewLateBinding.LateGet(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "TYPE" }, null), null, "Value", new object[0], null, null, null);
                    splitData.Fields.Item("NOMINAL_CODE").Value = creditnote.NominalCode.Code;
                    splitData.Fields.Item("TAX_CODE").Value = creditnote.TaxCodeId;
                    splitData.Fields.Item("NET_AMOUNT").Value = creditnote.NetAmount;
                    splitData.Fields.Item("TAX_AMOUNT").Value = creditnote.TaxAmount;
                    splitData.Fields.Item("DATE").Value = Conversions.ToDate(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(transactionPost.Header, new object[] { "DATE" }, null), null, "Value", new object[0], null, null, null));
                    splitData.Fields.Item("DETAILS").Value = creditnote.Description;
                    checked { ++num; }
                }
                while (num <= 1);
                flag = transactionPost.Update();
                if (flag)
                {
                    // The posting number is stored before the allocation is attempted, so it is
                    // set even when the allocation fails.
                    creditnote.PostingNumber = transactionPost.PostingNumber;
                    headerData.Read(transactionPost.PostingNumber);
                    transactionPost = null;
                    // The first split of the newly posted credit note supplies the second argument
                    // to AllocatePayment.
                    SplitData splitData = (SplitData)headerData.Link;
                    splitData.MoveFirst();
                    // A new TransactionPost is created for the allocation call; the earlier one
                    // was already used for Update and its reference was cleared.
                    transactionPost = (TransactionPost)workspace.CreateObject("TransactionPost");
                    HeaderData headerData2 = (HeaderData)purchaseRecord.Link;
                    headerData2.MoveFirst();
                    bool flag2 = false;
                    // Each pass calls Read with the expense posting number. The loop stops at the
                    // first Read that returns true, or when MoveNext reports no further record.
                    while (true)
                    {
                        flag = headerData2.Read(creditnote.ExpensePostingNumber);
                        if (flag)
                        {
                            flag2 = true;
                            break;
                        }
                        flag = !headerData2.MoveNext();
                        if (flag)
                        {
                            break;
                        }
                    }
                    flag = flag2;
                    if (flag)
                    {
                        SplitData splitData2 = (SplitData)headerData2.Link;
                        splitData2.MoveFirst();
                        // This is the expense's first split record number. The checked narrowing
                        // to int below throws OverflowException if it exceeds the int range.
                        long recordNumber = splitData2.RecordNumber;
                        checked
                        {
                            // The allocation is dated with the current date and time, not the
                            // credit note's date.
                            result = transactionPost.AllocatePayment((int)recordNumber, splitData.RecordNumber, (double)creditnote.NetAmount, DateAndTime.Now);
                        }
                    }
                }
            }
            // Returns false if the supplier is not found, if Update fails, or if no Read of the
            // expense posting succeeds; otherwise it returns AllocatePayment's result.
            return result;
        }
    }
}
