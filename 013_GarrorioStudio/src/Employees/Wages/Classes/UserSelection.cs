/*
 * Holds a user's choices for a wages view: whether all employees are included, a single employee
 * and its list index, and a month and year. Each property just reads or writes its backing field
 * with no checks. So nothing limits Month or Year to calendar values, and nothing relates
 * AllEmployees to the single-employee fields.
 */
namespace Garrorio.Studio.Employees.Wages.Classes
{
    using Garrorio.Studio.Entity;

    public class UserSelection
    {
        private bool allEmployees;
        private int employeeSelectedIndex;
        private int month;
        private Employee selectedEmployee;
        private int year;

        public bool AllEmployees
        {
            get
            {
                return this.allEmployees;
            }
            set
            {
                this.allEmployees = value;
            }
        }

        public Employee Employee
        {
            get
            {
                return this.selectedEmployee;
            }
            set
            {
                this.selectedEmployee = value;
            }
        }

        /// <summary>
        /// Stored apart from Employee and never updated with it, so a caller that changes one has
        /// to set the other to keep them in step.
        /// </summary>
        public int EmployeeSelectedIndex
        {
            get
            {
                return this.employeeSelectedIndex;
            }
            set
            {
                this.employeeSelectedIndex = value;
            }
        }

        public int Month
        {
            get
            {
                return this.month;
            }
            set
            {
                this.month = value;
            }
        }

        public int Year
        {
            get
            {
                return this.year;
            }
            set
            {
                this.year = value;
            }
        }
    }
}
