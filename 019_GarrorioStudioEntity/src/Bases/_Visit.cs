/*
 * Holds one tVisit row as plain data: every private member backs one public property, and that
 * property's FieldAttribute names its column, such as Date for cDate. The accessors do no checks
 * or conversion, so each value, null strings and arrays included, is stored and returned as given.
 * AppointmentId is the only nullable number, so it can hold no value at all, while every other int
 * starts at 0.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Visit
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tVisit
    /// </summary>
    [Serializable]
    [TableAttribute("tVisit")]
    public class _Visit : StudioEntity
    {
        #region Membes
        /// <summary>
        /// Null, not 0, stands for a visit with no appointment, and a new instance starts null.
        /// </summary>
        private int? _AppointmentId;
        private int _ClientId;
        /// <summary>
        /// Date, StartTime and EndTime start at DateTime.MinValue until set, and nothing here
        /// checks that EndTime comes after StartTime.
        /// </summary>
        private DateTime _Date;
        private int _EmployeeId;
        private DateTime _EndTime;
        private int _Id;
        /// <summary>
        /// The getter hands back the same array it holds, so a caller that edits those bytes
        /// changes this entity too.
        /// </summary>
        private byte[] _IdentifierImage;
        private string _IdentifierText;
        /// <summary>
        /// Its default of 0 equals IdentifierTypeEnum.Picture, the case that pairs with the drawing
        /// bytes kept in IdentifierImage.
        /// </summary>
        private int _IdentifierType;
        private int _Position;
        private DateTime _StartTime;
        private int _Status;
        private int _Type;
        private int _WaitTime;
        #endregion
        #region Fields
        #region Visit Fields
       [FieldAttribute("cAppointmentId")]
       public int? AppointmentId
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

       [FieldAttribute("cDate")]
       public DateTime Date
       {
          get{ return _Date;}
          set{ _Date = value;}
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

       [FieldAttribute("cIdentifierImage")]
       public byte[] IdentifierImage
       {
          get{ return _IdentifierImage;}
          set{ _IdentifierImage = value;}
       }

       [FieldAttribute("cIdentifierText")]
       public string IdentifierText
       {
          get{ return _IdentifierText;}
          set{ _IdentifierText = value;}
       }

       [FieldAttribute("cIdentifierType")]
       public int IdentifierType
       {
          get{ return _IdentifierType;}
          set{ _IdentifierType = value;}
       }

       [FieldAttribute("cPosition")]
       public int Position
       {
          get{ return _Position;}
          set{ _Position = value;}
       }

       [FieldAttribute("cStartTime")]
       public DateTime StartTime
       {
          get{ return _StartTime;}
          set{ _StartTime = value;}
       }

       [FieldAttribute("cStatus")]
       public int Status
       {
          get{ return _Status;}
          set{ _Status = value;}
       }

       [FieldAttribute("cType")]
       public int Type
       {
          get{ return _Type;}
          set{ _Type = value;}
       }

       [FieldAttribute("cWaitTime")]
       public int WaitTime
       {
          get{ return _WaitTime;}
          set{ _WaitTime = value;}
       }

        #endregion
        #endregion
    }
}
