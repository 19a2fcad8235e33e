/*
 * Holds one row of the tShift table as a serializable object. Every property wraps a private field
 * and carries a FieldAttribute column label. The accessors simply store and return values.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Shift
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tShift
    /// </summary>
    [System.Serializable]
    [TableAttribute("tShift")]
    public class _Shift : StudioEntity
    {
        #region Membes
        /// <summary>
        /// BackColorArgb and TextColorArgb are plain ints. Any 32-bit value, including negatives,
        /// is stored unchanged, and no color object is built here.
        /// </summary>
        private int _BackColorArgb;
        private int _Id;
        private string _Name;
        /// <summary>
        /// ShiftType is an int with no enum or range check, so whatever integer is assigned is what
        /// is returned.
        /// </summary>
        private int _ShiftType;
        private int _TextColorArgb;
        #endregion
        #region Fields
        #region Shift Fields
       [FieldAttribute("cBackColorArgb")]
       public int BackColorArgb
       {
          get{ return _BackColorArgb;}
          set{ _BackColorArgb = value;}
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

       [FieldAttribute("cShiftType")]
       public int ShiftType
       {
          get{ return _ShiftType;}
          set{ _ShiftType = value;}
       }

       [FieldAttribute("cTextColorArgb")]
       public int TextColorArgb
       {
          get{ return _TextColorArgb;}
          set{ _TextColorArgb = value;}
       }

        #endregion
        #endregion
    }
}
