/*
 * Holds one row of the tAmountOutwardDetail table as a serializable object. It has five private
 * fields behind public properties that store and return values untouched, each tagged with its
 * column name. Its shape matches the inward detail class except that the header reference is
 * AmountOutwardHeaderId.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _AmountOutwardDetail
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tAmountOutwardDetail
    /// </summary>
    [Serializable]
    [TableAttribute("tAmountOutwardDetail")]
    public class _AmountOutwardDetail : StudioEntity
    {
        #region Membes
        private double _Amount;
        /// <summary>
        /// A plain int defaulting to 0; nothing here checks that it refers to an existing row.
        /// </summary>
        private int _AmountOutwardHeaderId;
        /// <summary>
        /// Reads as DateTime.MinValue until assigned, and the setter keeps any time-of-day part as
        /// well as the date.
        /// </summary>
        private DateTime _DateOfPayment;
        private int _Id;
        private int _PaymentTypeId;
        #endregion
        #region Fields
        #region AmountOutwardDetail Fields
       [FieldAttribute("cAmount")]
       public double Amount
       {
          get{ return _Amount;}
          set{ _Amount = value;}
       }

       [FieldAttribute("cAmountOutwardHeaderId")]
       public int AmountOutwardHeaderId
       {
          get{ return _AmountOutwardHeaderId;}
          set{ _AmountOutwardHeaderId = value;}
       }

       [FieldAttribute("cDateOfPayment")]
       public DateTime DateOfPayment
       {
          get{ return _DateOfPayment;}
          set{ _DateOfPayment = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cPaymentTypeId")]
       public int PaymentTypeId
       {
          get{ return _PaymentTypeId;}
          set{ _PaymentTypeId = value;}
       }

        #endregion
        #endregion
    }
}
