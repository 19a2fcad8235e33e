/*
 * Holds one row of the tTax table as a serializable object. Each property pairs a private field
 * with a FieldAttribute column label. The accessors store and return values without validation, so
 * rate limits and the default choice are kept elsewhere.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Tax
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tTax
    /// </summary>
    [System.Serializable]
    [TableAttribute("tTax")]
    public class _Tax : StudioEntity
    {
        #region Membes
        private int _Id;
        /// <summary>
        /// IsDefault is a per-row flag. Nothing in this class stops several rows from having it set
        /// to true at once.
        /// </summary>
        private bool _IsDefault;
        private string _Name;
        /// <summary>
        /// Rate is a double stored exactly as assigned. No scaling or range check is applied, so
        /// its meaning depends on the code that reads it.
        /// </summary>
        private double _Rate;
        /// <summary>
        /// ReferenceId is a non-nullable int, so an unset row reports 0 here.
        /// </summary>
        private int _ReferenceId;
        #endregion
        #region Fields
        #region Tax Fields
       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cIsDefault")]
       public bool IsDefault
       {
          get{ return _IsDefault;}
          set{ _IsDefault = value;}
       }

       [FieldAttribute("cName")]
       public string Name
       {
          get{ return _Name;}
          set{ _Name = value;}
       }

       [FieldAttribute("cRate")]
       public double Rate
       {
          get{ return _Rate;}
          set{ _Rate = value;}
       }

       [FieldAttribute("cReferenceId")]
       public int ReferenceId
       {
          get{ return _ReferenceId;}
          set{ _ReferenceId = value;}
       }

        #endregion
        #endregion
    }
}
