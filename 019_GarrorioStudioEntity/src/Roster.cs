using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Roster
    /// Inherits       : Garrorio.Studio.Entity.Bases._Roster
    /// </summary>
    [System.Serializable]
    public class Roster : Garrorio.Studio.Entity.Bases._Roster
    {
        private Employee _Employee;
        /// <summary>
        /// The Employee row of EmployeeId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cEmployeeId", "tEmployee", "cId")]
        public Employee Employee
        {
            get
            {
                if (_Employee == null || _Employee.Id != EmployeeId)
                    _Employee = new BaseDA<Employee>(Session).GetById(EmployeeId);
                return _Employee;
            }
            set
            {
                _Employee = value;
                EmployeeId = value == null ? 0 : value.Id;
            }
        }

        private Shift _Shift;
        /// <summary>
        /// The Shift row of ShiftTypeId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cShiftTypeId", "tShift", "cId")]
        public Shift Shift
        {
            get
            {
                if (_Shift == null || _Shift.Id != ShiftTypeId)
                    _Shift = new BaseDA<Shift>(Session).GetById(ShiftTypeId);
                return _Shift;
            }
            set
            {
                _Shift = value;
                ShiftTypeId = value == null ? 0 : value.Id;
            }
        }

        /// <summary>
        /// The shift times as the roster grid shows them, for example "09:00 - 17:30".
        /// </summary>
        public string TimesToDisplay
        {
            get { return FromTime.ToString("HH:mm") + " - " + ToTime.ToString("HH:mm"); }
        }
    }
}
