/*
 * Posts an account payment to Sage through its COM data objects. PostAccountPayment creates a
 * transaction, fills its header through SetHeaderValue, adds one split item that copies the
 * header's date and details back through GetHeaderValue, then saves with Update. Any exception is
 * caught and reported as false rather than thrown.
 */
using SageDataObject140;
using Accounting.Sage.Entity;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace Accounting.Sage.Vb.Helper
{
    public class VbAccountUtils
    {
        public bool PostAccountPayment(WorkSpace workspace,SageAccountPayment payment)
        {
            ProjectData.ClearProjectError();
            try
            {
                TransactionPost transaction = (TransactionPost)workspace.CreateObject("TransactionPost");
                PurchaseRecord record = (PurchaseRecord)workspace.CreateObject("PurchaseRecord");
                record.MoveFirst();

                transaction = (TransactionPost)workspace.CreateObject("TransactionPost");
                SetHeaderValue(transaction, "ACCOUNT_REF", payment.AccountReferenceCode);
                SetHeaderValue(transaction, "DATE", payment.Date);
                SetHeaderValue(transaction, "POSTED_DATE", DateAndTime.Today);
                // The split item below is given the same TYPE value, so keep the two in step.
                SetHeaderValue(transaction, "TYPE", (byte)9);
                SetHeaderValue(transaction, "DETAILS", payment.Description);
                SetHeaderValue(transaction, "INV_REF", payment.InvoiceReferenceNumber);
                SetHeaderValue(transaction, "BANK_CODE", payment.BankNominalCode.Code);
  
                // Items.Add is reached by late binding, and the new split it returns is the one
                // that receives the item fields.
                SplitData items= (SplitData)NewLateBinding.LateGet(transaction.Items, null, "Add", new object[0], null, null, null);
                items.Fields.Item("TYPE").Value=(byte)9;
                items.Fields.Item("NOMINAL_CODE").Value=payment.BankNominalCode.Code;
                // The checked cast throws OverflowException for a tax code outside the short
                // range, such as 40000. The catch below turns that into a false result.
                items.Fields.Item("TAX_CODE").Value=checked((short)payment.TaxCodeId);
                items.Fields.Item("NET_AMOUNT").Value=(double)payment.NetAmount;
                items.Fields.Item("TAX_AMOUNT").Value=(double)payment.TaxAmount;
                // Date and details are read back from the header, so the item matches whatever
                // values the header actually stored.
                items.Fields.Item("DATE").Value=Conversions.ToDate(GetHeaderValue(transaction, "DATE"));
                items.Fields.Item("DETAILS").Value=Conversions.ToString(GetHeaderValue(transaction, "DETAILS"));
                 
                bool flag = transaction.Update();
                
                transaction = null;
                items = null;
                record = null;
                return flag;
            }
            catch (Exception ex)                
            {
                // The error is recorded and then cleared at once, so callers only see false and
                // get no exception detail.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();   
                return false;
            }
        }

        private static void SetHeaderValue(TransactionPost transaction, string name, object value)
        {
            // Header is indexed by field name through late binding, and then that field's Value is
            // assigned.
            object field = NewLateBinding.LateIndexGet(transaction.Header, new object[] { name }, null);
            NewLateBinding.LateSetComplex(field, null, "Value", new object[] { value }, null, null, false, true);
        }

        private static object GetHeaderValue(TransactionPost transaction, string name)
        {
            object field = NewLateBinding.LateIndexGet(transaction.Header, new object[] { name }, null);
            return NewLateBinding.LateGet(field, null, "Value", new object[0], null, null, null);
        }
    }
}
