/*
 * Posts journal amounts as TransactionPost batches. Each batch fills its header one field at a
 * time through late binding, then adds one split line that copies its type, nominal code, date and
 * details back from that header, and Update commits it. Because the split copies from the header,
 * the header must be complete before the split is added. PostJournal writes a debtor batch and
 * then a creditor batch under one reference. PostJournalPartialEntry writes a single batch whose
 * type follows the entry side.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using SageDataObject140;
using Accounting.Sage.Entity;
using Draroria.Empire.Utility;

namespace Accounting.Sage.Vb.Helper
{
    public class VbJournalUtils
    {
        #region constructor
        public VbJournalUtils()
        {
        }
        #endregion

        /// <summary>
        /// Looks up the header field named in param and assigns to its Value property at run time,
        /// so a misspelt field name fails only when the call runs, not at compile time.
        /// </summary>
        private static void SetHeaderValue(object header, object[] param, object value)
        {
            object field = NewLateBinding.LateIndexGet(header, param, null);
            NewLateBinding.LateSetComplex(field, null, "Value", new object[] { value }, null, null, false, true);
        }

        /// <summary>
        /// Reads a header field's Value back by name through the same late binding; the split lines
        /// use it so they carry exactly what was written to the header.
        /// </summary>
        private static object GetHeaderValue(object header, String name)
        {
            object field = NewLateBinding.LateIndexGet(header, new object[] { name }, null);
            return NewLateBinding.LateGet(field, null, "Value", new object[0], null, null, null);
        }

        /// <summary>
        /// Posts the same amounts twice: a bank receipt (type 15) on the debtor account, then type
        /// 16 on the creditor account. The two batches share one INV_REF. Returns false without
        /// posting the second batch if the first Update fails, otherwise the second Update result.
        /// </summary>
        public Boolean PostJournal(WorkSpace workspace, SageJournal journal)
        {
            Boolean flag = false;
            String transBatch = "";
            SplitData sdItem;

            /*
             * ************** Transaction Batch ***************************
             */
            TransactionPost bt = (TransactionPost)workspace.CreateObject("TransactionPost");
            object obj = bt.Header;
            // This one-element array is reused for every header field: each step overwrites
            // param[0] before calling SetHeaderValue, so the name must change before the next
            // value is passed.
            object[] param = { "BANK_CODE" }; //博卡号
            SetHeaderValue(obj, param, journal.DebtorNominalCode.Code);  //默认为Debtor Nominal 的科目号码

            obj = bt.Header;
            param[0] =  "DATE";
            SetHeaderValue(obj, param, journal.Date);

            obj = bt.Header;
            param[0] =  "POSTED_DATE"; // 登账時期
            SetHeaderValue(obj, param, Microsoft.VisualBasic.DateAndTime.Today);

            obj = bt.Header;
            param[0] = "TYPE";  //  交易类型
            SetHeaderValue(obj, param, (byte)15); // 15: bank receipt
            
            obj = bt.Header;
            param[0] = "DETAILS"; //描述
            SetHeaderValue(obj, param, journal.Description);

            // transBatch is kept for the second batch below, so it must not be reassigned before
            // that header is filled.
            transBatch = IdUtils.GetInstance().GetNextId().ToString(); // Sage 中同表l的交易的 INV_REF 相同
            obj = bt.Header;
            param[0] = "INV_REF";
            SetHeaderValue(obj, param, transBatch);

            // Items.Add is called late-bound and cast to SplitData; the fields that follow read
            // TYPE, BANK_CODE, DATE and DETAILS from the header rather than from journal.
            sdItem = (SplitData)NewLateBinding.LateGet(bt.Items, null, "Add", new object[0], null, null, null);
            sdItem.Fields.Item("TYPE").Value = GetHeaderValue(bt.Header, "TYPE");
            // The split posts to the code stored as BANK_CODE, so the bank code and the split's
            // nominal code are always the same.
            sdItem.Fields.Item("NOMINAL_CODE").Value = Conversions.ToString(GetHeaderValue(bt.Header, "BANK_CODE")); //Debtor Nominal Code
            // The checked cast throws OverflowException when the tax code id lies outside the
            // short range, for example 40000, before Update is reached for this batch.
            sdItem.Fields.Item("TAX_CODE").Value = checked((short)journal.TaxCodeId);
            // Net and tax amounts are converted to double here, and the same two values are used
            // again in the second batch.
            sdItem.Fields.Item("NET_AMOUNT").Value = (double)journal.NetAmount;
            sdItem.Fields.Item("TAX_AMOUNT").Value = (double)journal.TaxAmount;
            // Conversions.ToDate throws if the stored DATE cannot be read as a date, so
            // journal.Date must hold a date-convertible value.
            sdItem.Fields.Item("DATE").Value = Conversions.ToDate(GetHeaderValue(bt.Header, "DATE"));
            sdItem.Fields.Item("DETAILS").Value = Conversions.ToString(GetHeaderValue(bt.Header, "DETAILS"));  //描述
            // A failed first post stops here so the second batch is not posted alone.
            flag = bt.Update();
            bt = null;
            sdItem = null;
            if (!flag)
            {
                return false;
            }

            /*
             * ************** Nominal Batch ***************************
             */
           
            bt = (TransactionPost)workspace.CreateObject("TransactionPost");
            // The second batch repeats the same header steps on a new TransactionPost, with
            // BANK_CODE set to the creditor code and TYPE set to 16.
            obj = bt.Header;
            param[0] =  "BANK_CODE";
            SetHeaderValue(obj, param, journal.CreditorNominalCode.Code);

            obj = bt.Header;            
            param[0] =  "DATE";
            SetHeaderValue(obj, param, journal.Date);

            obj = bt.Header;
            param[0] =  "POSTED_DATE"; // 登账時期
            SetHeaderValue(obj, param, Microsoft.VisualBasic.DateAndTime.Today);

            obj = bt.Header;
            param[0] =  "TYPE";  //  交易类型
            SetHeaderValue(obj, param, (byte)16);
            
            obj = bt.Header;
            param[0] =  "DETAILS"; //描述
            SetHeaderValue(obj, param, journal.Description);

            obj = bt.Header;
            param[0] =  "INV_REF";
            // Uses the first batch's transBatch rather than a new id.
            SetHeaderValue(obj, param, transBatch);
            
            sdItem = (SplitData)NewLateBinding.LateGet(bt.Items, null, "Add", new object[0], null, null, null);
            sdItem.Fields.Item("TYPE").Value = GetHeaderValue(bt.Header, "TYPE");
            sdItem.Fields.Item("NOMINAL_CODE").Value = Conversions.ToString(GetHeaderValue(bt.Header, "BANK_CODE")); //Creditor Nominal Code
            sdItem.Fields.Item("TAX_CODE").Value = checked((short)journal.TaxCodeId);
            sdItem.Fields.Item("NET_AMOUNT").Value = (double)journal.NetAmount;
            sdItem.Fields.Item("TAX_AMOUNT").Value = (double)journal.TaxAmount;
            sdItem.Fields.Item("DATE").Value = Conversions.ToDate(GetHeaderValue(bt.Header, "DATE"));
            sdItem.Fields.Item("DETAILS").Value = Conversions.ToString(GetHeaderValue(bt.Header, "DETAILS"));  //描述
            // This Update's result becomes the method's result. The first batch is already
            // committed at this point, so a false here leaves only the debtor batch posted.
            flag = bt.Update();
            bt = null;
            sdItem = null;
            return flag;
        }


        /// <summary>
        /// Posts one batch on the entry's own nominal code with a fresh IdUtils reference, and has
        /// no paired second batch.
        /// </summary>
        public Boolean PostJournalPartialEntry(WorkSpace workspace, SageJournalPartialEntry journal)
        {
            Boolean flag = false;
            String transBatch = "";
            SplitData sdItem;

            TransactionPost bt = (TransactionPost)workspace.CreateObject("TransactionPost");
            object obj = bt.Header;
            object[] param = { "BANK_CODE" }; //博卡号
            SetHeaderValue(obj, param, journal.NominalCode.Code);

            obj = bt.Header;
            param[0] = "DATE";
            SetHeaderValue(obj, param, journal.Date);

            obj = bt.Header;
            param[0] = "POSTED_DATE"; // 登账時期
            SetHeaderValue(obj, param, Microsoft.VisualBasic.DateAndTime.Today);

            obj = bt.Header;
            param[0] = "TYPE";  //  交易类型
            // Only EntryTypeEnum.Credit gives type 15; every other value of journal.Type gives 16.
            SetHeaderValue(obj, param, (journal.Type == EntryTypeEnum.Credit) ? (byte)15 : (byte)16); // 15: bank receipt

            obj = bt.Header;
            param[0] = "DETAILS"; //描述
            SetHeaderValue(obj, param, journal.Description);

            transBatch = IdUtils.GetInstance().GetNextId().ToString();
            obj = bt.Header;
            param[0] = "INV_REF";
            SetHeaderValue(obj, param, transBatch);

            sdItem = (SplitData)NewLateBinding.LateGet(bt.Items, null, "Add", new object[0], null, null, null);
            sdItem.Fields.Item("TYPE").Value = GetHeaderValue(bt.Header, "TYPE");
            sdItem.Fields.Item("NOMINAL_CODE").Value = Conversions.ToString(GetHeaderValue(bt.Header, "BANK_CODE"));
            sdItem.Fields.Item("TAX_CODE").Value = checked((short)journal.TaxCodeId);
            sdItem.Fields.Item("NET_AMOUNT").Value = (double)journal.NetAmount;
            sdItem.Fields.Item("TAX_AMOUNT").Value = (double)journal.TaxAmount;
            sdItem.Fields.Item("DATE").Value = Conversions.ToDate(GetHeaderValue(bt.Header, "DATE"));
            sdItem.Fields.Item("DETAILS").Value = Conversions.ToString(GetHeaderValue(bt.Header, "DETAILS"));  //描述
            // Update's result is returned directly, with no retry or rollback.
            flag = bt.Update();
            bt = null;
            sdItem = null;            
            return flag;
        }

    }
}
