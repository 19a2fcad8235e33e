/*
 * Represents one line of the tSalesDetail table as a serializable object whose properties each
 * pair a private field with a FieldAttribute column label. SalesHeaderId links the line to its
 * header row. The properties store values exactly as assigned and compute nothing.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _SalesDetail
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tSalesDetail
    /// </summary>
    [Serializable]
    [TableAttribute("tSalesDetail")]
    public class _SalesDetail : StudioEntity
    {
        #region Membes
        /// <summary>
        /// AppointmentServiceId is a non-nullable int, so an unset line reports 0 here. By
        /// contrast, the three nullable ids below can report null.
        /// </summary>
        private int _AppointmentServiceId;
        private DateTime _Date;
        /// <summary>
        /// Discount, Price and Quantity are separate doubles, and no line total is derived from
        /// them in this class. For example, Price 10, Quantity 2 and Discount 1 stay as those three
        /// numbers until other code combines them.
        /// </summary>
        private double _Discount;
        private int _EmployeeId;
        /// <summary>
        /// GiftCertificateId, ProductId and ServiceId are nullable. Any mix of them may be null or
        /// set, because nothing here requires exactly one.
        /// </summary>
        private int? _GiftCertificateId;
        private int _Id;
        private double _Price;
        private int? _ProductId;
        /// <summary>
        /// As a double, Quantity accepts fractional amounts such as 1.5 as well as zero or negative
        /// values, because the setter does no range check.
        /// </summary>
        private double _Quantity;
        private int _SalesHeaderId;
        private int? _ServiceId;
        #endregion
        #region Fields
        #region SalesDetail Fields
       [FieldAttribute("cAppointmentServiceId")]
       public int AppointmentServiceId
       {
          get{ return _AppointmentServiceId;}
          set{ _AppointmentServiceId = value;}
       }

       [FieldAttribute("cDate")]
       public DateTime Date
       {
          get{ return _Date;}
          set{ _Date = value;}
       }

       [FieldAttribute("cDiscount")]
       public double Discount
       {
          get{ return _Discount;}
          set{ _Discount = value;}
       }

       [FieldAttribute("cEmployeeId")]
       public int EmployeeId
       {
          get{ return _EmployeeId;}
          set{ _EmployeeId = value;}
       }

       [FieldAttribute("cGiftCertificateId")]
       public int? GiftCertificateId
       {
          get{ return _GiftCertificateId;}
          set{ _GiftCertificateId = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cPrice")]
       public double Price
       {
          get{ return _Price;}
          set{ _Price = value;}
       }

       [FieldAttribute("cProductId")]
       public int? ProductId
       {
          get{ return _ProductId;}
          set{ _ProductId = value;}
       }

       [FieldAttribute("cQuantity")]
       public double Quantity
       {
          get{ return _Quantity;}
          set{ _Quantity = value;}
       }

       [FieldAttribute("cSalesHeaderId")]
       public int SalesHeaderId
       {
          get{ return _SalesHeaderId;}
          set{ _SalesHeaderId = value;}
       }

       [FieldAttribute("cServiceId")]
       public int? ServiceId
       {
          get{ return _ServiceId;}
          set{ _ServiceId = value;}
       }

        #endregion
        #endregion
    }
}
