/*
 * Holds one row of the tExpenseHeader table as a serializable object with eleven properties, each
 * a plain getter and setter over a private field and tagged with its column name. Paid and Posted
 * are independent flags, both false on a new object. Nothing here orders them, so either can be
 * true while the other is false. TotalAmount is stored as given and not computed from any detail
 * rows.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _ExpenseHeader
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tExpenseHeader
    /// </summary>
    [Serializable]
    [TableAttribute("tExpenseHeader")]
    public class _ExpenseHeader : StudioEntity
    {
        #region Membes
        private string _Description;
        private int _ExpenseCategoryId;
        private int _Id;
        /// <summary>
        /// DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _InvoiceDate;
        private bool _Paid;
        private bool _Posted;
        /// <summary>
        /// Defaults to 0; no check ties it to a supplier row.
        /// </summary>
        private int _ProductSupplierId;
        /// <summary>
        /// ReferenceNumber and SageInvoiceReferenceNumber are two separate strings, both null by
        /// default; setting one leaves the other untouched.
        /// </summary>
        private string _ReferenceNumber;
        private string _SageInvoiceReferenceNumber;
        /// <summary>
        /// An int, unlike the string reference fields, so it defaults to 0 rather than null and
        /// cannot show that no posting number exists.
        /// </summary>
        private int _SagePostingNumber;
        private double _TotalAmount;
        #endregion
        #region Fields
        #region ExpenseHeader Fields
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

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cInvoiceDate")]
       public DateTime InvoiceDate
       {
          get{ return _InvoiceDate;}
          set{ _InvoiceDate = value;}
       }

       [FieldAttribute("cPaid")]
       public bool Paid
       {
          get{ return _Paid;}
          set{ _Paid = value;}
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

       [FieldAttribute("cReferenceNumber")]
       public string ReferenceNumber
       {
          get{ return _ReferenceNumber;}
          set{ _ReferenceNumber = value;}
       }

       [FieldAttribute("cSageInvoiceReferenceNumber")]
       public string SageInvoiceReferenceNumber
       {
          get{ return _SageInvoiceReferenceNumber;}
          set{ _SageInvoiceReferenceNumber = value;}
       }

       [FieldAttribute("cSagePostingNumber")]
       public int SagePostingNumber
       {
          get{ return _SagePostingNumber;}
          set{ _SagePostingNumber = value;}
       }

       [FieldAttribute("cTotalAmount")]
       public double TotalAmount
       {
          get{ return _TotalAmount;}
          set{ _TotalAmount = value;}
       }

        #endregion
        #endregion
    }
}
