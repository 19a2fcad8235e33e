/*
 * Holds one line of a supplier order, linked by OrderId and ProductId, as private fields behind
 * get/set properties on a StudioEntity subclass tagged with TableAttribute and per-property
 * FieldAttribute names. Ordered and received price and quantity are kept as separate pairs, so a
 * line can record what was asked for next to what arrived.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _OrderItem
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tOrderItem
    /// </summary>
    [System.Serializable]
    [TableAttribute("tOrderItem")]
    public class _OrderItem : StudioEntity
    {
        #region Membes
        private int _Id;
        private double _OrderedPrice;
        /// <summary>
        /// Quantities are double rather than int, so fractional amounts such as 2.5 can be stored;
        /// both quantities read 0 until set.
        /// </summary>
        private double _OrderedQuantity;
        /// <summary>
        /// Plain int, so a line created without an order reads 0 rather than null.
        /// </summary>
        private int _OrderId;
        private int _ProductId;
        private double _ReceivedPrice;
        private double _ReceivedQuantity;
        #endregion
        #region Fields
        #region OrderItem Fields
       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cOrderedPrice")]
       public double OrderedPrice
       {
          get{ return _OrderedPrice;}
          set{ _OrderedPrice = value;}
       }

       [FieldAttribute("cOrderedQuantity")]
       public double OrderedQuantity
       {
          get{ return _OrderedQuantity;}
          set{ _OrderedQuantity = value;}
       }

       [FieldAttribute("cOrderId")]
       public int OrderId
       {
          get{ return _OrderId;}
          set{ _OrderId = value;}
       }

       [FieldAttribute("cProductId")]
       public int ProductId
       {
          get{ return _ProductId;}
          set{ _ProductId = value;}
       }

       [FieldAttribute("cReceivedPrice")]
       public double ReceivedPrice
       {
          get{ return _ReceivedPrice;}
          set{ _ReceivedPrice = value;}
       }

       [FieldAttribute("cReceivedQuantity")]
       public double ReceivedQuantity
       {
          get{ return _ReceivedQuantity;}
          set{ _ReceivedQuantity = value;}
       }

        #endregion
        #endregion
    }
}
