/*
 * Holds one supplier order header as private fields behind get/set properties on a StudioEntity
 * subclass, with TableAttribute on the class and a FieldAttribute column name on each property.
 * Values pass through unchanged: TotalPrice is not computed from any items here, and dates and
 * status are not validated.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Order
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tOrder
    /// </summary>
    [Serializable]
    [TableAttribute("tOrder")]
    public class _Order : StudioEntity
    {
        #region Membes
        private int _Id;
        private string _InvoiceNumber;
        private string _Notes;
        private DateTime _OrderedDate;
        /// <summary>
        /// OrderNumber is an int while InvoiceNumber is free text, so an invoice number may hold
        /// letters while the order number cannot.
        /// </summary>
        private int _OrderNumber;
        /// <summary>
        /// Non-nullable, so an order not yet received still reads DateTime.MinValue here until a
        /// date is assigned.
        /// </summary>
        private DateTime _ReceivedDate;
        /// <summary>
        /// Status is free text; any string, including null, is accepted.
        /// </summary>
        private string _Status;
        private int _SupplierId;
        /// <summary>
        /// Held as a double, so sums of prices carry binary rounding; for example 0.1 + 0.2 gives
        /// 0.30000000000000004.
        /// </summary>
        private double _TotalPrice;
        #endregion
        #region Fields
        #region Order Fields
       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cInvoiceNumber")]
       public string InvoiceNumber
       {
          get{ return _InvoiceNumber;}
          set{ _InvoiceNumber = value;}
       }

       [FieldAttribute("cNotes")]
       public string Notes
       {
          get{ return _Notes;}
          set{ _Notes = value;}
       }

       [FieldAttribute("cOrderedDate")]
       public DateTime OrderedDate
       {
          get{ return _OrderedDate;}
          set{ _OrderedDate = value;}
       }

       [FieldAttribute("cOrderNumber")]
       public int OrderNumber
       {
          get{ return _OrderNumber;}
          set{ _OrderNumber = value;}
       }

       [FieldAttribute("cReceivedDate")]
       public DateTime ReceivedDate
       {
          get{ return _ReceivedDate;}
          set{ _ReceivedDate = value;}
       }

       [FieldAttribute("cStatus")]
       public string Status
       {
          get{ return _Status;}
          set{ _Status = value;}
       }

       [FieldAttribute("cSupplierId")]
       public int SupplierId
       {
          get{ return _SupplierId;}
          set{ _SupplierId = value;}
       }

       [FieldAttribute("cTotalPrice")]
       public double TotalPrice
       {
          get{ return _TotalPrice;}
          set{ _TotalPrice = value;}
       }

        #endregion
        #endregion
    }
}
