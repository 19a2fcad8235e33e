using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : GiftCertificate
    /// Inherits       : Garrorio.Studio.Entity.Bases._GiftCertificate
    /// </summary>
    [System.Serializable]
    public class GiftCertificate : Garrorio.Studio.Entity.Bases._GiftCertificate
    {
        private Tax _Tax;
        /// <summary>
        /// The Tax row of TaxId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cTaxId", "tTax", "cId")]
        public Tax Tax
        {
            get
            {
                if (TaxId == null) return null;
                if (_Tax == null || _Tax.Id != TaxId)
                    _Tax = new BaseDA<Tax>(Session).GetById(TaxId);
                return _Tax;
            }
            set
            {
                _Tax = value;
                TaxId = value == null ? (int?)null : value.Id;
            }
        }

        public string AmountFx
        {
            get { return Amount.ToString("0.00"); }
        }
    }
}
