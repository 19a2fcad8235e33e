using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Wage
    /// Inherits       : Garrorio.Studio.Entity.Bases._Wage
    /// </summary>
    [Serializable]
    public class Wage : Garrorio.Studio.Entity.Bases._Wage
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

        private bool _CanPrepare = true;
        /// <summary>
        /// Ticked when the wage is to be prepared, as a new wage is; not stored.
        /// </summary>
        public bool CanPrepare
        {
            get { return _CanPrepare; }
            set { _CanPrepare = value; }
        }

        /// <summary>
        /// The employee's full name, as the wages list shows it.
        /// </summary>
        public string EmployeeName
        {
            get { return Employee.GetFullName(); }
        }

        /// <summary>
        /// The name of Month, for example "March".
        /// </summary>
        public string MonthName
        {
            get { return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Month); }
        }
    }
}
