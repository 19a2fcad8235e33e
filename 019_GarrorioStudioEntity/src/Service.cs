using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Service
    /// Inherits       : Garrorio.Studio.Entity.Bases._Service
    /// </summary>
    [System.Serializable]
    public class Service : Garrorio.Studio.Entity.Bases._Service
    {
        private ServiceCategory _ServiceCategory;
        /// <summary>
        /// The ServiceCategory row of ServiceCategoryId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cServiceCategoryId", "tServiceCategory", "cId")]
        public ServiceCategory ServiceCategory
        {
            get
            {
                if (_ServiceCategory == null || _ServiceCategory.Id != ServiceCategoryId)
                    _ServiceCategory = new BaseDA<ServiceCategory>(Session).GetById(ServiceCategoryId);
                return _ServiceCategory;
            }
            set
            {
                _ServiceCategory = value;
                ServiceCategoryId = value == null ? 0 : value.Id;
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

        public string PriceFormatted
        {
            get { return Price.ToString("0.00"); }
        }

        public string CategoryName
        {
            get { return ServiceCategory == null ? string.Empty : ServiceCategory.Name; }
        }
    }
}
