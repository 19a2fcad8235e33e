/*
 * Maps one row of the tStocktakeItem table onto a serializable object whose properties each wrap a
 * field and carry a FieldAttribute column label. StocktakeId ties the item to its stocktake, and
 * ProductId ties it to a product. Both quantities are stored as assigned.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _StocktakeItem
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tStocktakeItem
    /// </summary>
    [System.Serializable]
    [TableAttribute("tStocktakeItem")]
    public class _StocktakeItem : StudioEntity
    {
        #region Membes
        private int _Id;
        private int _ProductId;
        private int _StocktakeId;
        /// <summary>
        /// RecordedQuantity and CountedQuantity are independent doubles, and no difference is
        /// derived from them. For example, recorded 12 and counted 10 stay as those two values, and
        /// any variance of 2 must be worked out by the calling code.
        /// </summary>
        private double _RecordedQuantity;
        /// <summary>
        /// As a double, CountedQuantity accepts fractions, zero or negatives, because the setter
        /// does no range check.
        /// </summary>
        private double _CountedQuantity;
        #endregion
        #region Fields
        #region StocktakeItem Fields
       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cProductId")]
       public int ProductId
       {
          get{ return _ProductId;}
          set{ _ProductId = value;}
       }

       [FieldAttribute("cStocktakeId")]
       public int StocktakeId
       {
          get{ return _StocktakeId;}
          set{ _StocktakeId = value;}
       }

       [FieldAttribute("cRecordedQuantity")]
       public double RecordedQuantity
       {
          get{ return _RecordedQuantity;}
          set{ _RecordedQuantity = value;}
       }

       [FieldAttribute("cCountedQuantity")]
       public double CountedQuantity
       {
          get{ return _CountedQuantity;}
          set{ _CountedQuantity = value;}
       }

        #endregion
        #endregion
    }
}
