/*
 * Pairs an employee with an EmployeeStatus; both properties can also be set after the empty
 * constructor.
 */
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.Forms.Main
{
    public class AvailableEmployee
    {
        private Employee _Employee;
        private EmployeeStatus _Status;

        public Employee Employee
        {
            get { return _Employee; }
            set { _Employee = value; }
        }

        public EmployeeStatus Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// Leaves both properties at their defaults: a null Employee and Away, the first enum
        /// value.
        /// </summary>
        public AvailableEmployee()
        {

        }

        public AvailableEmployee(Employee emp, EmployeeStatus status)
        {
            Employee = emp;
            Status = status;
        }
    }
}
