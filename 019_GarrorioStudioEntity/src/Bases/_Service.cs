/*
 * Holds one row of the tService table in a serializable object. Each property wraps a private
 * field and carries a FieldAttribute column label. The class imports no System namespace, which is
 * why Serializable is written with its full name. The properties store values unchanged, so price,
 * time and the linked ids are only as valid as what callers assign.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Service
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tService
    /// </summary>
    [System.Serializable]
    [TableAttribute("tService")]
    public class _Service : StudioEntity
    {
        #region Membes
        private int _Id;
        /// <summary>
        /// LevelId and TaxId are nullable and can hold null. ServiceCategoryId and ServiceGroupId
        /// are plain ints that default to 0 when unset.
        /// </summary>
        private int? _LevelId;
        private string _Name;
        /// <summary>
        /// Price is a double stored as assigned. No tax is applied here, even when TaxId is set.
        /// </summary>
        private double _Price;
        private int _ServiceCategoryId;
        private int _ServiceGroupId;
        private int? _TaxId;
        /// <summary>
        /// Time is an int, so only whole numbers fit. The setter accepts zero and negative values
        /// as well.
        /// </summary>
        private int _Time;
        /// <summary>
        /// UseResource is a bare flag. It is false on a new instance until it is assigned.
        /// </summary>
        private bool _UseResource;
        #endregion
        #region Fields
        #region Service Fields
       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cLevelId")]
       public int? LevelId
       {
          get{ return _LevelId;}
          set{ _LevelId = value;}
       }

       [FieldAttribute("cName")]
       public string Name
       {
          get{ return _Name;}
          set{ _Name = value;}
       }

       [FieldAttribute("cPrice")]
       public double Price
       {
          get{ return _Price;}
          set{ _Price = value;}
       }

       [FieldAttribute("cServiceCategoryId")]
       public int ServiceCategoryId
       {
          get{ return _ServiceCategoryId;}
          set{ _ServiceCategoryId = value;}
       }

       [FieldAttribute("cServiceGroupId")]
       public int ServiceGroupId
       {
          get{ return _ServiceGroupId;}
          set{ _ServiceGroupId = value;}
       }

       [FieldAttribute("cTaxId")]
       public int? TaxId
       {
          get{ return _TaxId;}
          set{ _TaxId = value;}
       }

       [FieldAttribute("cTime")]
       public int Time
       {
          get{ return _Time;}
          set{ _Time = value;}
       }

       [FieldAttribute("cUseResource")]
       public bool UseResource
       {
          get{ return _UseResource;}
          set{ _UseResource = value;}
       }

        #endregion
        #endregion
    }
}
