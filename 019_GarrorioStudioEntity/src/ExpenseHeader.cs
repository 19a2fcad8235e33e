/*
 * Extends the expense header row with its supplier and expense category, each read lazily through
 * the entity's Session and cached. It also adds a query for its detail lines and text forms of its
 * values for display. The name properties go through the cached getters, so showing a list can
 * trigger one lookup per row the first time.
 */
using System.Collections;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ExpenseHeader
    /// Inherits       : Garrorio.Studio.Entity.Bases._ExpenseHeader
    /// </summary>
    [System.Serializable]
    public class ExpenseHeader : Garrorio.Studio.Entity.Bases._ExpenseHeader
    {
        private ProductSupplier _ProductSupplier;
        /// <summary>
        /// The ProductSupplier row of ProductSupplierId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cProductSupplierId", "tProductSupplier", "cId")]
        public ProductSupplier ProductSupplier
        {
            get
            {
                // Reloads when nothing is cached or ProductSupplierId has changed since the cached
                // row was read, so the result follows the current id.
                if (_ProductSupplier == null || _ProductSupplier.Id != ProductSupplierId)
                    _ProductSupplier = new BaseDA<ProductSupplier>(Session).GetById(ProductSupplierId);
                return _ProductSupplier;
            }
            set
            {
                _ProductSupplier = value;
                // Clearing with null writes 0, so the next read looks up Id 0 instead of returning
                // null directly.
                ProductSupplierId = value == null ? 0 : value.Id;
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

        /// <summary>
        /// The detail lines of this expense.
        /// </summary>
        public IList GetExpenseHeaderExpenseDetailList()
        {
            // Runs a new query on each call with no caching, matching rows whose ExpenseHeaderId
            // equals this Id.
            return new BaseDA<ExpenseDetail>(Session).FindAll(new EqualsFilter("ExpenseHeaderId", Id));
        }

        public string SupplierName
        {
            get { return ProductSupplier == null ? string.Empty : ProductSupplier.Name; }
        }

        public string ExpenseCategoryName
        {
            get { return ExpenseCategory == null ? string.Empty : ExpenseCategory.Name; }
        }

        public string IdFormatted
        {
            // Pads to six digits, so 42 gives 000042, and ids longer than six digits print in
            // full.
            get { return Id.ToString("000000"); }
        }

        public string DateFormatted
        {
            // Uses the current culture's short date pattern.
            get { return InvoiceDate.ToShortDateString(); }
        }

        public string PostedFormatted
        {
            get { return Posted ? "Yes" : "No"; }
        }

        public string TotalAmountFormatted
        {
            // Always shows two decimals, so 12.5 gives 12.50.
            get { return TotalAmount.ToString("0.00"); }
        }
    }
}
