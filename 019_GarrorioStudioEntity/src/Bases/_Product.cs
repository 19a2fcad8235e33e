/*
 * Holds one product's catalogue, pricing and stock data as private fields behind get/set
 * properties on a StudioEntity subclass, with TableAttribute on the class and a FieldAttribute
 * column name on each property. The properties only store and return values: stock levels are not
 * adjusted, compared against thresholds or kept non-negative here, and prices are not derived from
 * tax or units. Nullable ids mark optional links to other records, while Id and LookupNumber are
 * plain ints.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Product
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tProduct
    /// </summary>
    [System.Serializable]
    [TableAttribute("tProduct")]
    public class _Product : StudioEntity
    {
        #region Membes
        /// <summary>
        /// Barcode and ProductCode are free strings, null until set.
        /// </summary>
        private string _Barcode;
        /// <summary>
        /// The buying and selling sides each carry their own price, tax id and unit id, so a
        /// product can be bought in one unit and sold in another; nothing here converts between
        /// them.
        /// </summary>
        private double _BuyingPrice;
        /// <summary>
        /// Null means no buying tax is linked; the int? keeps that apart from an id of 0.
        /// </summary>
        private int? _BuyingTaxId;
        private int? _BuyingUnitId;
        /// <summary>
        /// CurrentStock, ReorderStock and WarningStock are doubles, so fractional stock such as 0.5
        /// is possible; nothing here keeps CurrentStock at or above zero or relates the three, so a
        /// WarningStock of 5 with a ReorderStock of 10 is stored as given.
        /// </summary>
        private double _CurrentStock;
        private int _Id;
        private bool _IsRetail;
        /// <summary>
        /// Plain int, reading 0 until set; no uniqueness is enforced here.
        /// </summary>
        private int _LookupNumber;
        private string _Name;
        private int? _ProductCategoryId;
        private string _ProductCode;
        private int? _ProductCompanyId;
        private int? _ProductLineId;
        /// <summary>
        /// Nullable here, unlike the non-nullable ProductSupplierId on the expense payment entity.
        /// </summary>
        private int? _ProductSupplierId;
        private double _ReorderStock;
        private double _SellingPrice;
        private int? _SellingTaxId;
        private int? _SellingUnitId;
        private double _WarningStock;
        #endregion
        #region Fields
        #region Product Fields
       [FieldAttribute("cBarcode")]
       public string Barcode
       {
          get{ return _Barcode;}
          set{ _Barcode = value;}
       }

       [FieldAttribute("cBuyingPrice")]
       public double BuyingPrice
       {
          get{ return _BuyingPrice;}
          set{ _BuyingPrice = value;}
       }

       [FieldAttribute("cBuyingTaxId")]
       public int? BuyingTaxId
       {
          get{ return _BuyingTaxId;}
          set{ _BuyingTaxId = value;}
       }

       [FieldAttribute("cBuyingUnitId")]
       public int? BuyingUnitId
       {
          get{ return _BuyingUnitId;}
          set{ _BuyingUnitId = value;}
       }

       [FieldAttribute("cCurrentStock")]
       public double CurrentStock
       {
          get{ return _CurrentStock;}
          set{ _CurrentStock = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cIsRetail")]
       public bool IsRetail
       {
          get{ return _IsRetail;}
          set{ _IsRetail = value;}
       }

       [FieldAttribute("cLookupNumber")]
       public int LookupNumber
       {
          get{ return _LookupNumber;}
          set{ _LookupNumber = value;}
       }

       [FieldAttribute("cName")]
       public string Name
       {
          get{ return _Name;}
          set{ _Name = value;}
       }

       [FieldAttribute("cProductCategoryId")]
       public int? ProductCategoryId
       {
          get{ return _ProductCategoryId;}
          set{ _ProductCategoryId = value;}
       }

       [FieldAttribute("cProductCode")]
       public string ProductCode
       {
          get{ return _ProductCode;}
          set{ _ProductCode = value;}
       }

       [FieldAttribute("cProductCompanyId")]
       public int? ProductCompanyId
       {
          get{ return _ProductCompanyId;}
          set{ _ProductCompanyId = value;}
       }

       [FieldAttribute("cProductLineId")]
       public int? ProductLineId
       {
          get{ return _ProductLineId;}
          set{ _ProductLineId = value;}
       }

       [FieldAttribute("cProductSupplierId")]
       public int? ProductSupplierId
       {
          get{ return _ProductSupplierId;}
          set{ _ProductSupplierId = value;}
       }

       [FieldAttribute("cReorderStock")]
       public double ReorderStock
       {
          get{ return _ReorderStock;}
          set{ _ReorderStock = value;}
       }

       [FieldAttribute("cSellingPrice")]
       public double SellingPrice
       {
          get{ return _SellingPrice;}
          set{ _SellingPrice = value;}
       }

       [FieldAttribute("cSellingTaxId")]
       public int? SellingTaxId
       {
          get{ return _SellingTaxId;}
          set{ _SellingTaxId = value;}
       }

       [FieldAttribute("cSellingUnitId")]
       public int? SellingUnitId
       {
          get{ return _SellingUnitId;}
          set{ _SellingUnitId = value;}
       }

       [FieldAttribute("cWarningStock")]
       public double WarningStock
       {
          get{ return _WarningStock;}
          set{ _WarningStock = value;}
       }

        #endregion
        #endregion
    }
}
