/*
 * Builds a Sage Data Objects TransactionPost for a single sale line. The header gets the nominal
 * code as its bank code, today's date, a fixed type and the description. One split copies its
 * type, date and details back from that header and takes its tax from VbUtils.GetTaxAmount. The
 * post is returned without being posted here.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using SageDataObject140;

namespace Accounting.Sage.Vb.Helper
{
    public class VbSalesUtils
    {
        public TransactionPost GetTransactionPostForSale(WorkSpace workspace, string NominalCode, double Amount, string Description, int TaxCodeId, double TaxPercentage)
        {
            TransactionPost post = null;
            SplitData data = null;

            post = (TransactionPost)workspace.CreateObject("TransactionPost");
            ((dynamic)post.Header)["BANK_CODE"].Value = NominalCode;
            ((dynamic)post.Header)["DATE"].Value = DateTime.Today;
            ((dynamic)post.Header)["POSTED_DATE"].Value = DateTime.Today;
            ((dynamic)post.Header)["TYPE"].Value = (byte)16;
            ((dynamic)post.Header)["DETAILS"].Value = Description;
            ((dynamic)post.Header)["INV_REF"].Value = "SDO";
            data = (SplitData)((dynamic)post.Items).Add();
            // The split reads TYPE, DATE and DETAILS from the header, so the header fields must be
            // set before this point or the split would copy unset values.
            data.Fields.Item("TYPE").Value = (object)((dynamic)post.Header)["TYPE"].Value;
            data.Fields.Item("NOMINAL_CODE").Value = NominalCode;
            data.Fields.Item("TAX_CODE").Value = TaxCodeId;
            data.Fields.Item("NET_AMOUNT").Value = Amount;
            // The tax comes from Amount and TaxPercentage through a new VbUtils instance.
            data.Fields.Item("TAX_AMOUNT").Value = new VbUtils().GetTaxAmount(Amount, TaxCodeId, TaxPercentage);
            data.Fields.Item("DATE").Value = Conversions.ToDate((object)((dynamic)post.Header)["DATE"].Value);
            data.Fields.Item("DETAILS").Value = Conversions.ToString((object)((dynamic)post.Header)["DETAILS"].Value);

            return post;
        }
    }
}
