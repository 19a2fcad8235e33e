using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Stocktake
    /// Inherits       : Garrorio.Studio.Entity.Bases._Stocktake
    /// </summary>
    [System.Serializable]
    public class Stocktake : Garrorio.Studio.Entity.Bases._Stocktake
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

        private bool _IsSelected;
        /// <summary>
        /// Ticked in the stocktake list; not stored.
        /// </summary>
        public bool IsSelected
        {
            get { return _IsSelected; }
            set { _IsSelected = value; }
        }

        public string ResponsibleEmployeeName
        {
            get { return Employee == null ? string.Empty : Employee.GetFullName(); }
        }

        public string TakeOnFormatted
        {
            get { return TakenOn.ToShortDateString(); }
        }
    }
}
