using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ExpenseDetail
    /// Inherits       : Garrorio.Studio.Entity.Bases._ExpenseDetail
    /// </summary>
    [System.Serializable]
    public class ExpenseDetail : Garrorio.Studio.Entity.Bases._ExpenseDetail
    {
        private ExpenseHeader _ExpenseHeader;
        /// <summary>
        /// The ExpenseHeader row of ExpenseHeaderId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cExpenseHeaderId", "tExpenseHeader", "cId")]
        public ExpenseHeader ExpenseHeader
        {
            get
            {
                if (_ExpenseHeader == null || _ExpenseHeader.Id != ExpenseHeaderId)
                    _ExpenseHeader = new BaseDA<ExpenseHeader>(Session).GetById(ExpenseHeaderId);
                return _ExpenseHeader;
            }
            set
            {
                _ExpenseHeader = value;
                ExpenseHeaderId = value == null ? 0 : value.Id;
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

        public ExpenseDetail()
        {
        }

        /// <summary>
        /// A new detail line bound to session, so its Tax and ExpenseHeader can be read before it is saved.
        /// </summary>
        public ExpenseDetail(RalriNixSession session)
        {
            Session = session;
        }
    }
}
