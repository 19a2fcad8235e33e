/*
 * Holds one row of the tAmountOutwardHeader table as a serializable object with five pass-through
 * properties, each tagged with the column it maps to. It has the same fields and defaults as the
 * inward header class, and no member computes, validates or links values.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _AmountOutwardHeader
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tAmountOutwardHeader
    /// </summary>
    [Serializable]
    [TableAttribute("tAmountOutwardHeader")]
    public class _AmountOutwardHeader : StudioEntity
    {
        #region Membes
        private DateTime _CreatedOn;
        private int _Id;
        private int _SourceId;
        /// <summary>
        /// An int with no range check, so any value from int.MinValue to int.MaxValue is stored; it
        /// starts at 0.
        /// </summary>
        private int _SourceType;
        private double _TotalAmount;
        #endregion
        #region Fields
        #region AmountOutwardHeader Fields
       [FieldAttribute("cCreatedOn")]
       public DateTime CreatedOn
       {
          get{ return _CreatedOn;}
          set{ _CreatedOn = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cSourceId")]
       public int SourceId
       {
          get{ return _SourceId;}
          set{ _SourceId = value;}
       }

       [FieldAttribute("cSourceType")]
       public int SourceType
       {
          get{ return _SourceType;}
          set{ _SourceType = value;}
       }

       /// <summary>
       /// Keeps whatever double is assigned; its relation to any detail amounts is not enforced
       /// here.
       /// </summary>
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
