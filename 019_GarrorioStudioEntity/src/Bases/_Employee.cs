/*
 * Holds one row of the tEmployee table as a serializable object with fourteen properties, each a
 * plain getter and setter over a private field and tagged with its column name. Active starts
 * true. The other bools start false, the doubles at 0.0 and LevelId at null, while Photo, PIN and
 * the name strings start at null. BasicSalary and HourlyRate are independent values that no code
 * here relates.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Employee
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tEmployee
    /// </summary>
    [Serializable]
    [TableAttribute("tEmployee")]
    public class _Employee : StudioEntity
    {
        #region Membes
        /// <summary>
        /// Set to true by the field initializer, so a newly constructed employee is active until
        /// set otherwise.
        /// </summary>
        private bool _Active = true;
        private string _Alias;
        private double _BasicSalary;
        private string _FirstName;
        private double _HourlyRate;
        private int _Id;
        private bool _IncludeInWages;
        private bool _IsAdministrator;
        private string _LastName;
        /// <summary>
        /// Nullable; null means no level is assigned.
        /// </summary>
        private int? _LevelId;
        /// <summary>
        /// The getter returns the stored array itself, not a copy, so a caller that changes its
        /// bytes changes this entity's photo too; null means no photo.
        /// </summary>
        private byte[] _Photo;
        /// <summary>
        /// A string, so leading zeros in a value such as "0042" are kept, which an int field would
        /// drop.
        /// </summary>
        private string _PIN;
        /// <summary>
        /// An int, not a string title; any value is accepted and 0 is the default.
        /// </summary>
        private int _Position;
        private DateTime _StartDate;
        #endregion
        #region Fields
        #region Employee Fields
       [FieldAttribute("cActive")]
       public bool Active
       {
          get{ return _Active;}
          set{ _Active = value;}
       }

       [FieldAttribute("cAlias")]
       public string Alias
       {
          get{ return _Alias;}
          set{ _Alias = value;}
       }

       [FieldAttribute("cBasicSalary")]
       public double BasicSalary
       {
          get{ return _BasicSalary;}
          set{ _BasicSalary = value;}
       }

       [FieldAttribute("cFirstName")]
       public string FirstName
       {
          get{ return _FirstName;}
          set{ _FirstName = value;}
       }

       [FieldAttribute("cHourlyRate")]
       public double HourlyRate
       {
          get{ return _HourlyRate;}
          set{ _HourlyRate = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cIncludeInWages")]
       public bool IncludeInWages
       {
          get{ return _IncludeInWages;}
          set{ _IncludeInWages = value;}
       }

       [FieldAttribute("cIsAdministrator")]
       public bool IsAdministrator
       {
          get{ return _IsAdministrator;}
          set{ _IsAdministrator = value;}
       }

       [FieldAttribute("cLastName")]
       public string LastName
       {
          get{ return _LastName;}
          set{ _LastName = value;}
       }

       [FieldAttribute("cLevelId")]
       public int? LevelId
       {
          get{ return _LevelId;}
          set{ _LevelId = value;}
       }

       [FieldAttribute("cPhoto")]
       public byte[] Photo
       {
          get{ return _Photo;}
          set{ _Photo = value;}
       }

       [FieldAttribute("cPIN")]
       public string PIN
       {
          get{ return _PIN;}
          set{ _PIN = value;}
       }

       [FieldAttribute("cPosition")]
       public int Position
       {
          get{ return _Position;}
          set{ _Position = value;}
       }

       [FieldAttribute("cStartDate")]
       public DateTime StartDate
       {
          get{ return _StartDate;}
          set{ _StartDate = value;}
       }

        #endregion
        #endregion
    }
}
