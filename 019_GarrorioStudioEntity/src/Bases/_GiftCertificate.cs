/*
 * Holds one gift certificate definition as private fields behind get/set properties on a
 * StudioEntity subclass, with the class tagged by TableAttribute and each property by a
 * FieldAttribute column name. Nothing here enforces that RangeStart is at most RangeEnd, that
 * Amount is positive or that Name is set, and the properties pass values through unchanged.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _GiftCertificate
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tGiftCertificate
    /// </summary>
    [System.Serializable]
    [TableAttribute("tGiftCertificate")]
    public class _GiftCertificate : StudioEntity
    {
        #region Membes
        private bool _Active;
        private double _Amount;
        private string _Description;
        private int _Id;
        private string _Name;
        /// <summary>
        /// RangeStart and RangeEnd are plain ints that both read 0 until assigned; with no check
        /// between them, a range such as 500 to 100 is stored as given, so code reading the range
        /// cannot rely on the start being the lower bound.
        /// </summary>
        private int _RangeEnd;
        private int _RangeStart;
        /// <summary>
        /// Null when no tax is linked; the int? keeps that apart from an id of 0.
        /// </summary>
        private int? _TaxId;
        private bool _TrackingNumberRequired;
        #endregion
        #region Fields
        #region GiftCertificate Fields
       [FieldAttribute("cActive")]
       public bool Active
       {
          get{ return _Active;}
          set{ _Active = value;}
       }

       [FieldAttribute("cAmount")]
       public double Amount
       {
          get{ return _Amount;}
          set{ _Amount = value;}
       }

       [FieldAttribute("cDescription")]
       public string Description
       {
          get{ return _Description;}
          set{ _Description = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cName")]
       public string Name
       {
          get{ return _Name;}
          set{ _Name = value;}
       }

       [FieldAttribute("cRangeEnd")]
       public int RangeEnd
       {
          get{ return _RangeEnd;}
          set{ _RangeEnd = value;}
       }

       [FieldAttribute("cRangeStart")]
       public int RangeStart
       {
          get{ return _RangeStart;}
          set{ _RangeStart = value;}
       }

       [FieldAttribute("cTaxId")]
       public int? TaxId
       {
          get{ return _TaxId;}
          set{ _TaxId = value;}
       }

       [FieldAttribute("cTrackingNumberRequired")]
       public bool TrackingNumberRequired
       {
          get{ return _TrackingNumberRequired;}
          set{ _TrackingNumberRequired = value;}
       }

        #endregion
        #endregion
    }
}
