/*
 * Holds one row of the tAppointmentService table as a serializable object with nine properties,
 * each storing and returning a private field unchanged and tagged with its column name. StartTime,
 * EndTime and Duration are three independent fields. Nothing here derives one from the others or
 * keeps them consistent, so a caller that changes one must update the others itself.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _AppointmentService
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tAppointmentService
    /// </summary>
    [Serializable]
    [TableAttribute("tAppointmentService")]
    public class _AppointmentService : StudioEntity
    {
        #region Membes
        private int _AppointmentId;
        private int _ClientId;
        /// <summary>
        /// An int whose unit is not fixed by this code. For example, setting StartTime to 10:00 and
        /// EndTime to 11:00 leaves Duration at whatever was last assigned, 0 by default.
        /// </summary>
        private int _Duration;
        private int _EmployeeId;
        private DateTime _EndTime;
        private int _Id;
        /// <summary>
        /// Nullable, so null marks a service with no resource allocation, unlike the other id
        /// fields, which default to 0.
        /// </summary>
        private int? _ResourceAllocationId;
        private int _ServiceId;
        private DateTime _StartTime;
        #endregion
        #region Fields
        #region AppointmentService Fields
       [FieldAttribute("cAppointmentId")]
       public int AppointmentId
       {
          get{ return _AppointmentId;}
          set{ _AppointmentId = value;}
       }

       [FieldAttribute("cClientId")]
       public int ClientId
       {
          get{ return _ClientId;}
          set{ _ClientId = value;}
       }

       [FieldAttribute("cDuration")]
       public int Duration
       {
          get{ return _Duration;}
          set{ _Duration = value;}
       }

       [FieldAttribute("cEmployeeId")]
       public int EmployeeId
       {
          get{ return _EmployeeId;}
          set{ _EmployeeId = value;}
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

       [FieldAttribute("cResourceAllocationId")]
       public int? ResourceAllocationId
       {
          get{ return _ResourceAllocationId;}
          set{ _ResourceAllocationId = value;}
       }

       [FieldAttribute("cServiceId")]
       public int ServiceId
       {
          get{ return _ServiceId;}
          set{ _ServiceId = value;}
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
