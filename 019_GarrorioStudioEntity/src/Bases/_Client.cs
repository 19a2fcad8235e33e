using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Client
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tClient
    /// </summary>
    [TableAttribute("tClient")]
    public class _Client : BaseEntity
    {
        #region Membes
        private bool _Active;
        private string _AddressLine1;
        private string _AddressLine2;
        private DateTime _DateOfBirth;
        private string _FirstName;
        private string _HomePhone;
        private int _Id;
        private string _LastName;
        private string _Message;
        private string _MobilePhone;
        private int? _OccupationId;
        private int? _PreferredEmployeeId;
        private int? _ReferredByClientId;
        private string _Title;
        private string _Type;
        private string _UsageHistory;
        private string _WarningMessage;
        #endregion
        #region Fields
        #region Client Fields
       [FieldAttribute("cActive")]
       public bool Active
       {
          get{ return _Active;}
          set{ _Active = value;}
       }

       [FieldAttribute("cAddressLine1")]
       public string AddressLine1
       {
          get{ return _AddressLine1;}
          set{ _AddressLine1 = value;}
       }

       [FieldAttribute("cAddressLine2")]
       public string AddressLine2
       {
          get{ return _AddressLine2;}
          set{ _AddressLine2 = value;}
       }

       [FieldAttribute("cDateOfBirth")]
       public DateTime DateOfBirth
       {
          get{ return _DateOfBirth;}
          set{ _DateOfBirth = value;}
       }

       [FieldAttribute("cFirstName")]
       public string FirstName
       {
          get{ return _FirstName;}
          set{ _FirstName = value;}
       }

       [FieldAttribute("cHomePhone")]
       public string HomePhone
       {
          get{ return _HomePhone;}
          set{ _HomePhone = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cLastName")]
       public string LastName
       {
          get{ return _LastName;}
          set{ _LastName = value;}
       }

       [FieldAttribute("cMessage")]
       public string Message
       {
          get{ return _Message;}
          set{ _Message = value;}
       }

       [FieldAttribute("cMobilePhone")]
       public string MobilePhone
       {
          get{ return _MobilePhone;}
          set{ _MobilePhone = value;}
       }

       [FieldAttribute("cOccupationId")]
       public int? OccupationId
       {
          get{ return _OccupationId;}
          set{ _OccupationId = value;}
       }

       [FieldAttribute("cPreferredEmployeeId")]
       public int? PreferredEmployeeId
       {
          get{ return _PreferredEmployeeId;}
          set{ _PreferredEmployeeId = value;}
       }

       [FieldAttribute("cReferredByClientId")]
       public int? ReferredByClientId
       {
          get{ return _ReferredByClientId;}
          set{ _ReferredByClientId = value;}
       }

       [FieldAttribute("cTitle")]
       public string Title
       {
          get{ return _Title;}
          set{ _Title = value;}
       }

       [FieldAttribute("cType")]
       public string Type
       {
          get{ return _Type;}
          set{ _Type = value;}
       }

       [FieldAttribute("cUsageHistory")]
       public string UsageHistory
       {
          get{ return _UsageHistory;}
          set{ _UsageHistory = value;}
       }

       [FieldAttribute("cWarningMessage")]
       public string WarningMessage
       {
          get{ return _WarningMessage;}
          set{ _WarningMessage = value;}
       }

        #endregion
        #endregion
    }
}
