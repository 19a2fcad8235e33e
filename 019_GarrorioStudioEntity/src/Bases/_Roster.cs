/*
 * Holds one row of the tRoster table as a plain serializable object. Each private field backs one
 * public property, and each property carries a FieldAttribute with a column label, so code that
 * reads those attributes can move values between a row and this object. The accessors only read
 * and write their field, with no checks and no side effects. An instance whose properties were
 * never set keeps the type defaults: zero ids, null strings and DateTime.MinValue for the three
 * time values.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Roster
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tRoster
    /// </summary>
    [Serializable]
    [TableAttribute("tRoster")]
    public class _Roster : StudioEntity
    {
        #region Membes
        private DateTime _Date;
        private string _Description;
        private int _EmployeeId;
        /// <summary>
        /// FromTime and ToTime are stored independently. Nothing here keeps FromTime before ToTime
        /// or ties either one to Date, so callers that need that ordering must check it themselves.
        /// </summary>
        private DateTime _FromTime;
        private int _Id;
        private string _Notes;
        private int _ShiftTypeId;
        private DateTime _ToTime;
        #endregion
        #region Fields
        #region Roster Fields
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

       [FieldAttribute("cEmployeeId")]
       public int EmployeeId
       {
          get{ return _EmployeeId;}
          set{ _EmployeeId = value;}
       }

       [FieldAttribute("cFromTime")]
       public DateTime FromTime
       {
          get{ return _FromTime;}
          set{ _FromTime = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cNotes")]
       public string Notes
       {
          get{ return _Notes;}
          set{ _Notes = value;}
       }

       [FieldAttribute("cShiftTypeId")]
       public int ShiftTypeId
       {
          get{ return _ShiftTypeId;}
          set{ _ShiftTypeId = value;}
       }

       [FieldAttribute("cToTime")]
       public DateTime ToTime
       {
          get{ return _ToTime;}
          set{ _ToTime = value;}
       }

        #endregion
        #endregion
    }
}
