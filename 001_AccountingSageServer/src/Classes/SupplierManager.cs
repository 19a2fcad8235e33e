/*
 * Lists, checks, inserts and updates supplier accounts through SDO PurchaseRecord objects.
 * Existence checks and new reference generation both rebuild the full supplier list with
 * GetSupplierList. Insert assigns a fresh numeric account reference, then copies the entity's
 * fields into the record through the shared VB helper and saves it.
 */
using System;
using SDO = SageDataObject140;
using System.Collections;
using Draroria.Empire.Utility;
using Accounting.Sage.Entity;
using Accounting.Sage.Server.Interfaces;
using Accounting.Sage.Vb.Helper;

namespace Accounting.Sage.Server.Classes
{
    public class SupplierManager : SageBase
    {
        /// <summary>
        /// One helper instance is shared by Insert and Update to copy entity fields onto a
        /// PurchaseRecord.
        /// </summary>
        VbSupplierUtils vbsutils = new VbSupplierUtils();
        public SupplierManager(SageRequest request)
        {
            this.request = request;
            this.Connect(request.Authentication);
        }

        public IList GetSupplierList()
        {
            IList list = new ArrayList();
            try
            {
                var prSuppliers = (SDO.PurchaseRecord)Connection.Workspace.CreateObject("PurchaseRecord");
                prSuppliers.MoveFirst();
                // Reads seven fields per row from the first record onward; each key is an object
                // variable because Fields.Item takes it by ref.
                for (int i = 0; i <= prSuppliers.Count - 1; i++)
                {
                    var s = new SageSupplier();
                    object key1 = "NAME";
                    object key2 = "ADDRESS_1";
                    object key3 = "ACCOUNT_REF";
                    object key4 = "TELEPHONE";
                    object key5 = "FAX";
                    object key6 = "CONTACT_NAME";
                    object key7 = "VAT_REG_NUMBER";
                    s.Name = prSuppliers.Fields.Item(ref key1).Value.ToString();
                    s.Address = prSuppliers.Fields.Item(ref key2).Value.ToString();
                    s.AccountReferenceCode = prSuppliers.Fields.Item(ref key3).Value.ToString();
                    s.PhoneNumber = prSuppliers.Fields.Item(ref key4).Value.ToString();
                    s.FaxNumber = prSuppliers.Fields.Item(ref key5).Value.ToString();
                    s.ContactName = prSuppliers.Fields.Item(ref key6).Value.ToString();
                    s.VATRegNumber = prSuppliers.Fields.Item(ref key7).Value.ToString();
                    list.Add(s);
                    prSuppliers.MoveNext();
                }
            }
            catch(Exception E)
            {
                ServiceUtils.WriteLog(E.ToString());
            }
            return list;
        }

        public bool DoesSupplierExists(SageSupplier supplier)
        {
            foreach (SageSupplier s in GetSupplierList())
            {
                // Matches on account reference only; suppliers with a null or empty reference are
                // skipped.
                if (!string.IsNullOrEmpty(s.AccountReferenceCode))
                {
                    if (s.AccountReferenceCode.Equals(supplier.AccountReferenceCode))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public bool Update(SageSupplier supplier)
        {
            var sup = (SDO.PurchaseRecord)Connection.Workspace.CreateObject("PurchaseRecord");
            // When Edit returns false nothing is written, but the method still returns true.
            if (sup.Edit())
            {
                sup = vbsutils.SetData(sup, supplier);
                sup.Update();
            }
            return true;
        }

        public bool Insert(SageSupplier supplier)
        {
            var sup = (SDO.PurchaseRecord)Connection.Workspace.CreateObject("PurchaseRecord");
            if (sup.AddNew())
            {
                // The caller's reference is overwritten with a newly generated one before the
                // fields are copied.
                supplier.AccountReferenceCode = GetNewAccRefCode();
                sup = vbsutils.SetData(sup, supplier);
                sup.Update();
            }
            return true;
        }

        private string GetNewAccRefCode()
        {
            // Starts one above the largest numeric reference in the list, so references 3 and 10
            // give 11. It then uses Find on a separate record and keeps incrementing while that
            // reference is already present.
            int max = 0;
            foreach (SageSupplier supCode in this.GetSupplierList())
            {
                int temp = GeneralUtils.Int(supCode.AccountReferenceCode);
                if (temp > max)
                {
                    max = temp;
                }
            }
            max = max + 1;
            object key1 = "ACCOUNT_REF";
            var sup = (SDO.PurchaseRecord)Connection.Workspace.CreateObject("PurchaseRecord");
            (sup.Fields.Item(ref key1)).Value = max.ToString();

            while (sup.Find(false))
            {
                ServiceUtils.WriteLog("Inside new AccRefCode loop..");
                max = max + 1;
                (sup.Fields.Item(ref key1)).Value = max.ToString();
            }

            return max.ToString();
        }

    }
}
