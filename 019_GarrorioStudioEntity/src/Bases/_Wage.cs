/*
 * Holds one tWage row for an employee and period, each private member behind a property whose
 * FieldAttribute gives its column. The accessors store values as given: nothing derives AmountPaid
 * from BasicSalary, HourlyRate and HoursWorked, and nothing stamps CreatedOn or ModifiedOn, so
 * callers must set all of them.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _Wage
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tWage
    /// </summary>
    [Serializable]
    [TableAttribute("tWage")]
    public class _Wage : StudioEntity
    {
        #region Membes
        /// <summary>
        /// Money and hours are doubles, so decimal values such as 0.1 are held only approximately
        /// and sums can drift in their last digits.
        /// </summary>
        private double _AmountPaid;
        private double _BasicSalary;
        /// <summary>
        /// Both timestamps start at DateTime.MinValue on a new instance until a caller sets them.
        /// </summary>
        private DateTime _CreatedOn;
        private int _EmployeeId;
        private double _HourlyRate;
        private double _HoursWorked;
        private int _Id;
        private DateTime _ModifiedOn;
        /// <summary>
        /// Month and Year are plain ints with no range check, so a Month of 0 or 13 is stored as
        /// given.
        /// </summary>
        private int _Month;
        /// <summary>
        /// Notes may be null, and the getter returns whatever was set.
        /// </summary>
        private string _Notes;
        private int _Year;
        #endregion
        #region Fields
        #region Wage Fields
       [FieldAttribute("cAmountPaid")]
       public double AmountPaid
       {
          get{ return _AmountPaid;}
          set{ _AmountPaid = value;}
       }

       [FieldAttribute("cBasicSalary")]
       public double BasicSalary
       {
          get{ return _BasicSalary;}
          set{ _BasicSalary = value;}
       }

       [FieldAttribute("cCreatedOn")]
       public DateTime CreatedOn
       {
          get{ return _CreatedOn;}
          set{ _CreatedOn = value;}
       }

       [FieldAttribute("cEmployeeId")]
       public int EmployeeId
       {
          get{ return _EmployeeId;}
          set{ _EmployeeId = value;}
       }

       [FieldAttribute("cHourlyRate")]
       public double HourlyRate
       {
          get{ return _HourlyRate;}
          set{ _HourlyRate = value;}
       }

       [FieldAttribute("cHoursWorked")]
       public double HoursWorked
       {
          get{ return _HoursWorked;}
          set{ _HoursWorked = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cModifiedOn")]
       public DateTime ModifiedOn
       {
          get{ return _ModifiedOn;}
          set{ _ModifiedOn = value;}
       }

       [FieldAttribute("cMonth")]
       public int Month
       {
          get{ return _Month;}
          set{ _Month = value;}
       }

       [FieldAttribute("cNotes")]
       public string Notes
       {
          get{ return _Notes;}
          set{ _Notes = value;}
       }

       [FieldAttribute("cYear")]
       public int Year
       {
          get{ return _Year;}
          set{ _Year = value;}
       }

        #endregion
        #endregion
    }
}
