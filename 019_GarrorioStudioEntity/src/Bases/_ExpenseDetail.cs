/*
 * Holds one row of the tExpenseDetail table as a serializable object with six pass-through
 * properties, each tagged with the column it maps to. It holds no date, and ExpenseHeaderId is a
 * plain int that defaults to 0 and is not checked against any header.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _ExpenseDetail
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tExpenseDetail
    /// </summary>
    [System.Serializable]
    [TableAttribute("tExpenseDetail")]
    public class _ExpenseDetail : StudioEntity
    {
        #region Membes
        private string _Description;
        private int _ExpenseHeaderId;
        private int _Id;
        /// <summary>
        /// NetAmount and TaxAmount are kept apart and never summed here; a line with 50.0 net and
        /// 5.0 tax stores both numbers and no total.
        /// </summary>
        private double _NetAmount;
        private double _TaxAmount;
        /// <summary>
        /// An int id defaulting to 0; TaxAmount is not derived from it by this class.
        /// </summary>
        private int _TaxId;
        #endregion
        #region Fields
        #region ExpenseDetail Fields
       [FieldAttribute("cDescription")]
       public string Description
       {
          get{ return _Description;}
          set{ _Description = value;}
       }

       [FieldAttribute("cExpenseHeaderId")]
       public int ExpenseHeaderId
       {
          get{ return _ExpenseHeaderId;}
          set{ _ExpenseHeaderId = value;}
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

        #endregion
        #endregion
    }
}
