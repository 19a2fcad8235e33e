/*
 * Holds one row of the tAmountInwardDetail table as a mutable, serializable object. It has five
 * private fields, each exposed by a public property that stores and returns the value unchanged
 * and is tagged with the column name it maps to. No property validates, converts or derives
 * anything, so every value written is read back exactly as given.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _AmountInwardDetail
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tAmountInwardDetail
    /// </summary>
    [Serializable]
    [TableAttribute("tAmountInwardDetail")]
    public class _AmountInwardDetail : StudioEntity
    {
        #region Membes
        /// <summary>
        /// Starts at 0.0 and accepts any double, including negative values, NaN or infinity, since
        /// the setter checks nothing.
        /// </summary>
        private double _Amount;
        private int _AmountInwardHeaderId;
        private DateTime _DateOfPayment;
        private int _Id;
        private int _PaymentTypeId;
        #endregion
        #region Fields
        #region AmountInwardDetail Fields
       [FieldAttribute("cAmount")]
       public double Amount
       {
          get{ return _Amount;}
          set{ _Amount = value;}
       }

       [FieldAttribute("cAmountInwardHeaderId")]
       public int AmountInwardHeaderId
       {
          get{ return _AmountInwardHeaderId;}
          set{ _AmountInwardHeaderId = value;}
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
