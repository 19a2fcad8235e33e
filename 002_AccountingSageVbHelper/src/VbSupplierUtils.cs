/*
 * Copies a SageSupplier's account reference, name, address, contact, phone, fax and VAT number
 * onto a supplier PurchaseRecord's fields, and writes empty strings to the remaining address,
 * analysis, terms, default nominal code and country fields. The record is modified in place and
 * returned, and nothing here saves it.
 */
using SageDataObject140;
using Accounting.Sage.Entity;

namespace Accounting.Sage.Vb.Helper
{
    public class VbSupplierUtils
    {
        public PurchaseRecord SetData(PurchaseRecord record, SageSupplier supplier)
        {
            record.Fields.Item("ACCOUNT_REF").Value = supplier.AccountReferenceCode;
            record.Fields.Item("NAME").Value = supplier.Name;
            record.Fields.Item("ADDRESS_1").Value = supplier.Address;
            record.Fields.Item("ADDRESS_2").Value = "";
            record.Fields.Item("ADDRESS_3").Value = "";
            record.Fields.Item("ADDRESS_4").Value = "";
            record.Fields.Item("ADDRESS_5").Value = "";
            record.Fields.Item("CONTACT_NAME").Value = supplier.ContactName;
            record.Fields.Item("TELEPHONE").Value = supplier.PhoneNumber;
            record.Fields.Item("FAX").Value = supplier.FaxNumber;
            record.Fields.Item("ANALYSIS_1").Value = "";
            record.Fields.Item("ANALYSIS_2").Value = "";
            record.Fields.Item("ANALYSIS_3").Value = "";
            record.Fields.Item("TERMS").Value = "";
            record.Fields.Item("DEF_NOM_CODE").Value = "";
            record.Fields.Item("VAT_REG_NUMBER").Value = supplier.VATRegNumber;
            record.Fields.Item("COUNTRY_CODE").Value = "";
            return record;
        }
    }
}
