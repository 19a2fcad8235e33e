using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ExpensePayment
    /// Inherits       : Garrorio.Studio.Entity.Bases._ExpensePayment
    /// </summary>
    [System.Serializable]
    public class ExpensePayment : Garrorio.Studio.Entity.Bases._ExpensePayment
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
                if (_ProductSupplier == null || _ProductSupplier.Id != ProductSupplierId)
                    _ProductSupplier = new BaseDA<ProductSupplier>(Session).GetById(ProductSupplierId);
                return _ProductSupplier;
            }
            set
            {
                _ProductSupplier = value;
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

        private CreditNote _CreditNote;
        /// <summary>
        /// The CreditNote row of CreditNoteId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cCreditNoteId", "tCreditNote", "cId")]
        public CreditNote CreditNote
        {
            get
            {
                if (CreditNoteId == null) return null;
                if (_CreditNote == null || _CreditNote.Id != CreditNoteId)
                    _CreditNote = new BaseDA<CreditNote>(Session).GetById(CreditNoteId);
                return _CreditNote;
            }
            set
            {
                _CreditNote = value;
                CreditNoteId = value == null ? (int?)null : value.Id;
            }
        }

        /// <summary>
        /// How a payment was made; PaymentType keeps the member's value.
        /// </summary>
        public enum PaymentTypeEnumeration
        {
            Cash = 0,
            Bank = 1,
            CreditNote = 2
        }

        /// <summary>
        /// PaymentType read and written as a PaymentTypeEnumeration member.
        /// </summary>
        public PaymentTypeEnumeration PaymentTypeEnum
        {
            get { return (PaymentTypeEnumeration)PaymentType; }
            set { PaymentType = (int)value; }
        }

        public string AmountFormatted
        {
            get { return Amount.ToString("0.00"); }
        }

        public string DateFormatted
        {
            get { return Date.ToShortDateString(); }
        }

        public string ExpenseCategoryFormatted
        {
            get { return ExpenseCategory == null ? string.Empty : ExpenseCategory.Name; }
        }

        public string ProductSupplierFormatted
        {
            get { return ProductSupplier == null ? string.Empty : ProductSupplier.Name; }
        }

        public string PaymentTypeFormatted
        {
            get { return PaymentTypeEnum.ToString(); }
        }

        public string PostedFormatted
        {
            get { return Posted ? "Yes" : "No"; }
        }
    }
}
