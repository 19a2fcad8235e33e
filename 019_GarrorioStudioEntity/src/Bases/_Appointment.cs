/*
 * Holds one row of the tAppointment table as a serializable object with four pass-through
 * properties, each tagged with its column name; no member checks or converts a value.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Appointment
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tAppointment
    /// </summary>
    [Serializable]
    [TableAttribute("tAppointment")]
    public class _Appointment : StudioEntity
    {
        #region Membes
        /// <summary>
        /// Nullable so that an appointment can carry no client: null means unset, which a plain int
        /// could only show as 0.
        /// </summary>
        private int? _ClientId;
        /// <summary>
        /// Defaults to DateTime.MinValue if never assigned.
        /// </summary>
        private DateTime _Date;
        private int _Id;
        private int _StatusId;
        #endregion
        #region Fields
        #region Appointment Fields
       [FieldAttribute("cClientId")]
       public int? ClientId
       {
          get{ return _ClientId;}
          set{ _ClientId = value;}
       }

       [FieldAttribute("cDate")]
       public DateTime Date
       {
          get{ return _Date;}
          set{ _Date = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cStatusId")]
       public int StatusId
       {
          get{ return _StatusId;}
          set{ _StatusId = value;}
       }

        #endregion
        #endregion
    }
}
