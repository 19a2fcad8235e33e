/*
 * Books one resource for a date and a start and end time, holding them with the ResourceId as
 * private fields behind get/set properties on a StudioEntity subclass tagged by TableAttribute and
 * per-property FieldAttribute names.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _ResourceAllocation
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tResourceAllocation
    /// </summary>
    [Serializable]
    [TableAttribute("tResourceAllocation")]
    public class _ResourceAllocation : StudioEntity
    {
        #region Membes
        /// <summary>
        /// Date, StartTime and EndTime are three separate DateTime values with no default, so each
        /// reads DateTime.MinValue until set; nothing here keeps EndTime after StartTime or checks
        /// for overlaps with other allocations of the same ResourceId.
        /// </summary>
        private DateTime _Date;
        private DateTime _EndTime;
        private int _Id;
        private int _ResourceId;
        private DateTime _StartTime;
        #endregion
        #region Fields
        #region ResourceAllocation Fields
       [FieldAttribute("cDate")]
       public DateTime Date
       {
          get{ return _Date;}
          set{ _Date = value;}
       }

       [FieldAttribute("cEndTime")]
       public DateTime EndTime
       {
          get{ return _EndTime;}
          set{ _EndTime = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cResourceId")]
       public int ResourceId
       {
          get{ return _ResourceId;}
          set{ _ResourceId = value;}
       }

       [FieldAttribute("cStartTime")]
       public DateTime StartTime
       {
          get{ return _StartTime;}
          set{ _StartTime = value;}
       }

        #endregion
        #endregion
    }
}
