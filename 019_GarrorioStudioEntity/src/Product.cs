using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Product
    /// Inherits       : Garrorio.Studio.Entity.Bases._Product
    /// </summary>
    [System.Serializable]
    public class Product : Garrorio.Studio.Entity.Bases._Product
    {
        private ProductCategory _ProductCategory;
        /// <summary>
        /// The ProductCategory row of ProductCategoryId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cProductCategoryId", "tProductCategory", "cId")]
        public ProductCategory ProductCategory
        {
            get
            {
                if (ProductCategoryId == null) return null;
                if (_ProductCategory == null || _ProductCategory.Id != ProductCategoryId)
                    _ProductCategory = new BaseDA<ProductCategory>(Session).GetById(ProductCategoryId);
                return _ProductCategory;
            }
            set
            {
                _ProductCategory = value;
                ProductCategoryId = value == null ? (int?)null : value.Id;
            }
        }

        private ProductCompany _ProductCompany;
        /// <summary>
        /// The ProductCompany row of ProductCompanyId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cProductCompanyId", "tProductCompany", "cId")]
        public ProductCompany ProductCompany
        {
            get
            {
                if (ProductCompanyId == null) return null;
                if (_ProductCompany == null || _ProductCompany.Id != ProductCompanyId)
                    _ProductCompany = new BaseDA<ProductCompany>(Session).GetById(ProductCompanyId);
                return _ProductCompany;
            }
            set
            {
                _ProductCompany = value;
                ProductCompanyId = value == null ? (int?)null : value.Id;
            }
        }

        private ProductSupplier _ProductSupplier;
        /// <summary>
        /// The ProductSupplier row of ProductSupplierId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cProductSupplierId", "tProductSupplier", "cId")]
        public ProductSupplier ProductSupplier
        {
            get
            {
                if (ProductSupplierId == null) return null;
                if (_ProductSupplier == null || _ProductSupplier.Id != ProductSupplierId)
                    _ProductSupplier = new BaseDA<ProductSupplier>(Session).GetById(ProductSupplierId);
                return _ProductSupplier;
            }
            set
            {
                _ProductSupplier = value;
                ProductSupplierId = value == null ? (int?)null : value.Id;
            }
        }

        private ProductLine _ProductLine;
        /// <summary>
        /// The ProductLine row of ProductLineId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cProductLineId", "tProductLine", "cId")]
        public ProductLine ProductLine
        {
            get
            {
                if (ProductLineId == null) return null;
                if (_ProductLine == null || _ProductLine.Id != ProductLineId)
                    _ProductLine = new BaseDA<ProductLine>(Session).GetById(ProductLineId);
                return _ProductLine;
            }
            set
            {
                _ProductLine = value;
                ProductLineId = value == null ? (int?)null : value.Id;
            }
        }

        private Tax _BuyingTax;
        /// <summary>
        /// The Tax row of BuyingTaxId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cBuyingTaxId", "tTax", "cId")]
        public Tax BuyingTax
        {
            get
            {
                if (BuyingTaxId == null) return null;
                if (_BuyingTax == null || _BuyingTax.Id != BuyingTaxId)
                    _BuyingTax = new BaseDA<Tax>(Session).GetById(BuyingTaxId);
                return _BuyingTax;
            }
            set
            {
                _BuyingTax = value;
                BuyingTaxId = value == null ? (int?)null : value.Id;
            }
        }

        private Tax _SellingTax;
        /// <summary>
        /// The Tax row of SellingTaxId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cSellingTaxId", "tTax", "cId")]
        public Tax SellingTax
        {
            get
            {
                if (SellingTaxId == null) return null;
                if (_SellingTax == null || _SellingTax.Id != SellingTaxId)
                    _SellingTax = new BaseDA<Tax>(Session).GetById(SellingTaxId);
                return _SellingTax;
            }
            set
            {
                _SellingTax = value;
                SellingTaxId = value == null ? (int?)null : value.Id;
            }
        }

        private Unit _BuyingUnit;
        /// <summary>
        /// The Unit row of BuyingUnitId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cBuyingUnitId", "tUnit", "cId")]
        public Unit BuyingUnit
        {
            get
            {
                if (BuyingUnitId == null) return null;
                if (_BuyingUnit == null || _BuyingUnit.Id != BuyingUnitId)
                    _BuyingUnit = new BaseDA<Unit>(Session).GetById(BuyingUnitId);
                return _BuyingUnit;
            }
            set
            {
                _BuyingUnit = value;
                BuyingUnitId = value == null ? (int?)null : value.Id;
            }
        }

        private Unit _SellingUnit;
        /// <summary>
        /// The Unit row of SellingUnitId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cSellingUnitId", "tUnit", "cId")]
        public Unit SellingUnit
        {
            get
            {
                if (SellingUnitId == null) return null;
                if (_SellingUnit == null || _SellingUnit.Id != SellingUnitId)
                    _SellingUnit = new BaseDA<Unit>(Session).GetById(SellingUnitId);
                return _SellingUnit;
            }
            set
            {
                _SellingUnit = value;
                SellingUnitId = value == null ? (int?)null : value.Id;
            }
        }

        private bool _IsSelected;
        /// <summary>
        /// Ticked in the product selection grid; not stored.
        /// </summary>
        public bool IsSelected
        {
            get { return _IsSelected; }
            set { _IsSelected = value; }
        }

        public string ProductCategoryName
        {
            get { return ProductCategory == null ? string.Empty : ProductCategory.Name; }
        }

        public string ProductCompanyName
        {
            get { return ProductCompany == null ? string.Empty : ProductCompany.Name; }
        }

        public string ProductLineName
        {
            get { return ProductLine == null ? string.Empty : ProductLine.Name; }
        }
    }
}
