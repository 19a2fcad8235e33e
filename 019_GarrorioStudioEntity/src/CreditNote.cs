using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : CreditNote
    /// Inherits       : Garrorio.Studio.Entity.Bases._CreditNote
    /// </summary>
    [System.Serializable]
    public class CreditNote : Garrorio.Studio.Entity.Bases._CreditNote
    {
        private ProductSupplier _ProductSupplier;
        /// <summary>
        /// The ProductSupplier row of SupplierId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cSupplierId", "tProductSupplier", "cId")]
        public ProductSupplier ProductSupplier
        {
            get
            {
                if (_ProductSupplier == null || _ProductSupplier.Id != SupplierId)
                    _ProductSupplier = new BaseDA<ProductSupplier>(Session).GetById(SupplierId);
                return _ProductSupplier;
            }
            set
            {
                _ProductSupplier = value;
                SupplierId = value == null ? 0 : value.Id;
            }
        }

        private ExpenseCategory _ExpenseCategory;
        /// <summary>
        /// The ExpenseCategory row of ExpenseCategoryId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cExpenseCategoryId", "tExpenseCategory", "cId")]
        public ExpenseCategory ExpenseCategory
        {
            get
            {
                if (_ExpenseCategory == null || _ExpenseCategory.Id != ExpenseCategoryId)
                    _ExpenseCategory = new BaseDA<ExpenseCategory>(Session).GetById(ExpenseCategoryId);
                return _ExpenseCategory;
            }
            set
            {
                _ExpenseCategory = value;
                ExpenseCategoryId = value == null ? 0 : value.Id;
            }
        }

        private Tax _Tax;
        /// <summary>
        /// The Tax row of TaxId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cTaxId", "tTax", "cId")]
        public Tax Tax
        {
            get
            {
                if (_Tax == null || _Tax.Id != TaxId)
                    _Tax = new BaseDA<Tax>(Session).GetById(TaxId);
                return _Tax;
            }
            set
            {
                _Tax = value;
                TaxId = value == null ? 0 : value.Id;
            }
        }

        /// <summary>
        /// A credit note that has been posted to Sage can no longer be changed.
        /// </summary>
        public bool IsReadOnly()
        {
            return Posted;
        }

        public string IdFormatted
        {
            get { return Id.ToString("000000"); }
        }

        public string DateFormatted
        {
            get { return EntryDate.ToShortDateString(); }
        }

        public string SupplierName
        {
            get { return ProductSupplier == null ? string.Empty : ProductSupplier.Name; }
        }

        public string ExpenseCategoryName
        {
            get { return ExpenseCategory == null ? string.Empty : ExpenseCategory.Name; }
        }

        public string PostedFormatted
        {
            get { return Posted ? "Yes" : "No"; }
        }

        public string TotalAmountFormatted
        {
            get { return TotalAmount.ToString("0.00"); }
        }
    }
}
