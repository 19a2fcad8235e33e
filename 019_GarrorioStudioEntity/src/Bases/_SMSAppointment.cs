/*
 * Carries one row of the tSMSAppointment table between storage and the rest of the program. Every
 * private field backs a public property tagged with a FieldAttribute column label, and the
 * TableAttribute on the class gives the table label. The properties only store and return their
 * field. The send fields, reply fields and timestamp are therefore never kept consistent with one
 * another by this class.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _SMSAppointment
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tSMSAppointment
    /// </summary>
    [Serializable]
    [TableAttribute("tSMSAppointment")]
    public class _SMSAppointment : StudioEntity
    {
        #region Membes
        private int _AppointmentId;
        private int _Id;
        private string _MobileNumber;
        /// <summary>
        /// Declared as a non-nullable int, so an instance that never had a value assigned reports 0
        /// here rather than null.
        /// </summary>
        private int _RemoteReplyId;
        private string _ReplyContent;
        /// <summary>
        /// ReplyReceived and ReplyContent are set separately, and setting one leaves the other
        /// unchanged. Code that records a reply has to assign both.
        /// </summary>
        private bool _ReplyReceived;
        private string _ResponseContent;
        private DateTime _SendOn;
        /// <summary>
        /// SendStatus is a bare bool. Together with SendOn and ResponseContent, it changes only
        /// when assigned, so no send outcome is derived here.
        /// </summary>
        private bool _SendStatus;
        /// <summary>
        /// Held as a string, unlike the integer Id, so any text is kept exactly as given, including
        /// null.
        /// </summary>
        private string _SMSId;
        private string _Url;
        #endregion
        #region Fields
        #region SMSAppointment Fields
       [FieldAttribute("cAppointmentId")]
       public int AppointmentId
       {
          get{ return _AppointmentId;}
          set{ _AppointmentId = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cMobileNumber")]
       public string MobileNumber
       {
          get{ return _MobileNumber;}
          set{ _MobileNumber = value;}
       }

       [FieldAttribute("cRemoteReplyId")]
       public int RemoteReplyId
       {
          get{ return _RemoteReplyId;}
          set{ _RemoteReplyId = value;}
       }

       [FieldAttribute("cReplyContent")]
       public string ReplyContent
       {
          get{ return _ReplyContent;}
          set{ _ReplyContent = value;}
       }

       [FieldAttribute("cReplyReceived")]
       public bool ReplyReceived
       {
          get{ return _ReplyReceived;}
          set{ _ReplyReceived = value;}
       }

       [FieldAttribute("cResponseContent")]
       public string ResponseContent
       {
          get{ return _ResponseContent;}
          set{ _ResponseContent = value;}
       }

       [FieldAttribute("cSendOn")]
       public DateTime SendOn
       {
          get{ return _SendOn;}
          set{ _SendOn = value;}
       }

       [FieldAttribute("cSendStatus")]
       public bool SendStatus
       {
          get{ return _SendStatus;}
          set{ _SendStatus = value;}
       }

       [FieldAttribute("cSMSId")]
       public string SMSId
       {
          get{ return _SMSId;}
          set{ _SMSId = value;}
       }

       [FieldAttribute("cUrl")]
       public string Url
       {
          get{ return _Url;}
          set{ _Url = value;}
       }

        #endregion
        #endregion
    }
}
