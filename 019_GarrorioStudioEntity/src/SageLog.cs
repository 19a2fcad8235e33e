using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : SageLog
    /// Inherits       : Garrorio.Studio.Entity.Bases._SageLog
    /// </summary>
    [System.Serializable]
    public class SageLog : Garrorio.Studio.Entity.Bases._SageLog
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
                if (EmployeeId == null) return null;
                if (_Employee == null || _Employee.Id != EmployeeId)
                    _Employee = new BaseDA<Employee>(Session).GetById(EmployeeId);
                return _Employee;
            }
            set
            {
                _Employee = value;
                EmployeeId = value == null ? (int?)null : value.Id;
            }
        }
    }
}
