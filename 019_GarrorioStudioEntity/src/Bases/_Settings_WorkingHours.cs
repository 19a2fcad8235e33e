/*
 * Maps one row of the tSettings_WorkingHours table onto a serializable object. Each plain property
 * pairs with a FieldAttribute column label. Values are kept exactly as assigned, with no checks
 * between the day, the times and the holiday flag.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Settings_WorkingHours
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tSettings_WorkingHours
    /// </summary>
    [Serializable]
    [TableAttribute("tSettings_WorkingHours")]
    public class _Settings_WorkingHours : StudioEntity
    {
        #region Membes
        /// <summary>
        /// DayOfWeek is a plain int rather than the System.DayOfWeek enum. Any integer is accepted,
        /// because no range is enforced here.
        /// </summary>
        private int _DayOfWeek;
        private DateTime _FromTime;
        private int _Id;
        /// <summary>
        /// IsHoliday is stored beside FromTime and ToTime without clearing them. A row can be
        /// marked as a holiday and still carry both times.
        /// </summary>
        private bool _IsHoliday;
        private DateTime _ToTime;
        #endregion
        #region Fields
        #region Settings_WorkingHours Fields
       [FieldAttribute("cDayOfWeek")]
       public int DayOfWeek
       {
          get{ return _DayOfWeek;}
          set{ _DayOfWeek = value;}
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

       [FieldAttribute("cIsHoliday")]
       public bool IsHoliday
       {
          get{ return _IsHoliday;}
          set{ _IsHoliday = value;}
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
