/*
 * Supplier data access with two name-uniqueness checks: one for a new supplier and one for an
 * edited supplier that skips its own record.
 */
using Garrorio.Studio.DataAccess.Bases;
using Garrorio.Studio.Entity;
using RalriNix;

namespace Garrorio.Studio.DataAccess
{
    public class ProductSupplierDA : _ProductSupplierDA
    {
        public ProductSupplierDA(RalriNixSession session)
        {
            this.session = session;
        }

        public bool IsExistSupplierEdit( ProductSupplier supplier)
        {
            AndFilter aFilter = new AndFilter();
            aFilter.Add(new EqualsFilter("Name",supplier.Name));
            // Excluding the supplier's own Id lets an edit keep its unchanged name; the method
            // returns true when no other supplier shares it.
            aFilter.Add(new NotEqualsFilter("Id", supplier.Id));
            return this.FindAll(aFilter).Count==0;
        }
        public bool IsExistSupplierNew(ProductSupplier supplier)
        {
            // Returns true when no stored supplier has this name at all.
            return this.FindAll(new EqualsFilter("Name", supplier.Name)).Count == 0;
        }

    }
}
