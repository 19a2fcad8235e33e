/*
 * Holds one row of the tCreditNote table as a serializable object with ten pass-through
 * properties, each tagged with the column it maps to. NetAmount, TaxAmount and TotalAmount are
 * separately stored values. Nothing here computes TotalAmount from the other two, so a net of
 * 100.0 and tax of 10.0 leave TotalAmount at 0.0 until it is set.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _CreditNote
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tCreditNote
    /// </summary>
    [Serializable]
    [TableAttribute("tCreditNote")]
    public class _CreditNote : StudioEntity
    {
        #region Membes
        private string _Description;
        private DateTime _EntryDate;
        /// <summary>
        /// Defaults to 0 and is not checked against any category.
        /// </summary>
        private int _ExpenseCategoryId;
        private int _Id;
        private double _NetAmount;
        /// <summary>
        /// False on a new object; the setter changes it freely in either direction with no check.
        /// </summary>
        private bool _Posted;
        private int _SupplierId;
        private double _TaxAmount;
        /// <summary>
        /// A plain int id defaulting to 0. The tax rate it points to is not read here, so TaxAmount
        /// is never derived from it.
        /// </summary>
        private int _TaxId;
        private double _TotalAmount;
        #endregion
        #region Fields
        #region CreditNote Fields
       [FieldAttribute("cDescription")]
       public string Description
       {
          get{ return _Description;}
          set{ _Description = value;}
       }

       [FieldAttribute("cEntryDate")]
       public DateTime EntryDate
       {
          get{ return _EntryDate;}
          set{ _EntryDate = value;}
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

       [FieldAttribute("cNetAmount")]
       public double NetAmount
       {
          get{ return _NetAmount;}
          set{ _NetAmount = value;}
       }

       [FieldAttribute("cPosted")]
       public bool Posted
       {
          get{ return _Posted;}
          set{ _Posted = value;}
       }

       [FieldAttribute("cSupplierId")]
       public int SupplierId
       {
          get{ return _SupplierId;}
          set{ _SupplierId = value;}
       }

       [FieldAttribute("cTaxAmount")]
       public double TaxAmount
       {
          get{ return _TaxAmount;}
          set{ _TaxAmount = value;}
       }

       [FieldAttribute("cTaxId")]
       public int TaxId
       {
          get{ return _TaxId;}
          set{ _TaxId = value;}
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
