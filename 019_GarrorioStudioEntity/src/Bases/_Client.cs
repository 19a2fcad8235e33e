/*
 * Holds one row of the tClient table as a serializable object with twenty-six properties, each a
 * plain getter and setter over a private field and tagged with the column name it maps to. Only
 * two fields get initial values: Active starts true and Type starts as "U". Every other string
 * starts null, the one plain int, Id, starts at 0, the nullable ids start at null and DateOfBirth
 * starts at DateTime.MinValue. No property trims, validates or formats its value, so phone
 * numbers, email and zip are stored exactly as given.
 */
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
    [Serializable]
    [TableAttribute("tClient")]
    public class _Client : StudioEntity
    {
        #region Membes
        /// <summary>
        /// Initialized to true when the object is constructed, so a new client counts as active
        /// unless it is set to false.
        /// </summary>
        private bool _Active = true;
        private string _AddressLine1;
        private string _AddressLine2;
        private string _AgeGroup;
        /// <summary>
        /// A non-nullable DateTime, so an unknown birth date cannot be null and reads as
        /// DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _DateOfBirth;
        private string _Email;
        private string _Fax;
        /// <summary>
        /// FirstName and LastName may both be null on a new object; nothing here requires a name.
        /// </summary>
        private string _FirstName;
        private string _Gender;
        private string _HomePhone;
        private int _Id;
        private string _LastName;
        private string _MaritalStatus;
        private string _Message;
        private string _MobilePhone;
        /// <summary>
        /// Nullable; null means no occupation is recorded, as distinct from an id of 0.
        /// </summary>
        private int? _OccupationId;
        /// <summary>
        /// Nullable like OccupationId; null leaves the client without a preferred employee.
        /// </summary>
        private int? _PreferredEmployeeId;
        /// <summary>
        /// Nullable reference to another client; nothing here stops it from holding this client's
        /// own Id.
        /// </summary>
        private int? _ReferredByClientId;
        private string _State;
        private string _Suburb;
        private string _Title;
        /// <summary>
        /// Given its starting value by the field initializer at construction; a caller may
        /// overwrite it with any string, including null.
        /// </summary>
        private string _Type = "U";
        /// <summary>
        /// A free string with no length limit or structure imposed here.
        /// </summary>
        private string _UsageHistory;
        /// <summary>
        /// Stored independently of Message; the two strings are not linked by any code here.
        /// </summary>
        private string _WarningMessage;
        private string _WorkPhone;
        private string _Zip;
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

       [FieldAttribute("cAgeGroup")]
       public string AgeGroup
       {
          get{ return _AgeGroup;}
          set{ _AgeGroup = value;}
       }

       [FieldAttribute("cDateOfBirth")]
       public DateTime DateOfBirth
       {
          get{ return _DateOfBirth;}
          set{ _DateOfBirth = value;}
       }

       [FieldAttribute("cEmail")]
       public string Email
       {
          get{ return _Email;}
          set{ _Email = value;}
       }

       [FieldAttribute("cFax")]
       public string Fax
       {
          get{ return _Fax;}
          set{ _Fax = value;}
       }

       [FieldAttribute("cFirstName")]
       public string FirstName
       {
          get{ return _FirstName;}
          set{ _FirstName = value;}
       }

       [FieldAttribute("cGender")]
       public string Gender
       {
          get{ return _Gender;}
          set{ _Gender = value;}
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

       [FieldAttribute("cMaritalStatus")]
       public string MaritalStatus
       {
          get{ return _MaritalStatus;}
          set{ _MaritalStatus = value;}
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

       [FieldAttribute("cState")]
       public string State
       {
          get{ return _State;}
          set{ _State = value;}
       }

       [FieldAttribute("cSuburb")]
       public string Suburb
       {
          get{ return _Suburb;}
          set{ _Suburb = value;}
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

       [FieldAttribute("cWorkPhone")]
       public string WorkPhone
       {
          get{ return _WorkPhone;}
          set{ _WorkPhone = value;}
       }

       [FieldAttribute("cZip")]
       public string Zip
       {
          get{ return _Zip;}
          set{ _Zip = value;}
       }

        #endregion
        #endregion
    }
}
