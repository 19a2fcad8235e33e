/*
 * Holds one row of the tAttendance table as a serializable object. Its four private fields sit
 * behind properties that store and return values unchanged, each tagged with the column it maps
 * to.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Attendance
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tAttendance
    /// </summary>
    [Serializable]
    [TableAttribute("tAttendance")]
    public class _Attendance : StudioEntity
    {
        #region Membes
        /// <summary>
        /// A bare int whose allowed values are not defined here; any int is accepted and 0 is the
        /// default.
        /// </summary>
        private int _Action;
        /// <summary>
        /// DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _ActionTime;
        private int _EmployeeId;
        private int _Id;
        #endregion
        #region Fields
        #region Attendance Fields
       [FieldAttribute("cAction")]
       public int Action
       {
          get{ return _Action;}
          set{ _Action = value;}
       }

       [FieldAttribute("cActionTime")]
       public DateTime ActionTime
       {
          get{ return _ActionTime;}
          set{ _ActionTime = value;}
       }

       [FieldAttribute("cEmployeeId")]
       public int EmployeeId
       {
          get{ return _EmployeeId;}
          set{ _EmployeeId = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

        #endregion
        #endregion
    }
}
