using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Attendance
    /// Inherits       : Garrorio.Studio.Entity.Bases._Attendance
    /// </summary>
    [System.Serializable]
    public class Attendance : Garrorio.Studio.Entity.Bases._Attendance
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

        /// <summary>
        /// Action read and written as an ActionEnum member.
        /// </summary>
        public ActionEnum ActionEnum
        {
            get { return (ActionEnum)Action; }
            set { Action = (int)value; }
        }
    }
}
