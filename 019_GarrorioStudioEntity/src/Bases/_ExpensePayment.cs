/*
 * Holds one expense payment as ten private fields exposed through get/set properties on a
 * StudioEntity subclass, with TableAttribute on the class and a FieldAttribute name on each
 * property pairing it with a stored column. The setters store any value as given, so amounts, ids
 * and dates are not checked here, and any rule on them lives with the code that fills or saves the
 * object.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _ExpensePayment
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tExpensePayment
    /// </summary>
    [Serializable]
    [TableAttribute("tExpensePayment")]
    public class _ExpensePayment : StudioEntity
    {
        #region Membes
        private double _Amount;
        /// <summary>
        /// Nullable, unlike ExpenseCategoryId and ProductSupplierId: null means no credit note is
        /// linked, while the plain int ids read 0 when never set.
        /// </summary>
        private int? _CreditNoteId;
        /// <summary>
        /// Starts as DateTime.Today, the local date at midnight, so a payment built without setting
        /// Date is dated the day it was created rather than DateTime.MinValue like unset DateTime
        /// fields elsewhere.
        /// </summary>
        private DateTime _Date = DateTime.Today;
        private string _Description;
        private int _ExpenseCategoryId;
        private int? _ExpenseId;
        private int _Id;
        private int _PaymentType;
        private bool _Posted;
        private int _ProductSupplierId;
        #endregion
        #region Fields
        #region ExpensePayment Fields
       [FieldAttribute("cAmount")]
       public double Amount
       {
          get{ return _Amount;}
          set{ _Amount = value;}
       }

       [FieldAttribute("cCreditNoteId")]
       public int? CreditNoteId
       {
          get{ return _CreditNoteId;}
          set{ _CreditNoteId = value;}
       }

       [FieldAttribute("cDate")]
       public DateTime Date
       {
          get{ return _Date;}
          set{ _Date = value;}
       }

       [FieldAttribute("cDescription")]
       public string Description
       {
          get{ return _Description;}
          set{ _Description = value;}
       }

       [FieldAttribute("cExpenseCategoryId")]
       public int ExpenseCategoryId
       {
          get{ return _ExpenseCategoryId;}
          set{ _ExpenseCategoryId = value;}
       }

       [FieldAttribute("cExpenseId")]
       public int? ExpenseId
       {
          get{ return _ExpenseId;}
          set{ _ExpenseId = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cPaymentType")]
       public int PaymentType
       {
          get{ return _PaymentType;}
          set{ _PaymentType = value;}
       }

       [FieldAttribute("cPosted")]
       public bool Posted
       {
          get{ return _Posted;}
          set{ _Posted = value;}
       }

       [FieldAttribute("cProductSupplierId")]
       public int ProductSupplierId
       {
          get{ return _ProductSupplierId;}
          set{ _ProductSupplierId = value;}
       }

        #endregion
        #endregion
    }
}
