/*
 * Carries one selected roster cell: the employee, that employee's index, the date and the cell
 * panel, each kept as a plain get/set pair.
 */
using System;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.UI.Controls.RosterMVC.View.Classes
{
    public class SelectionInfo
    {
        private Employee employee;
        private int employeeIndex;
        private DateTime date;
        private CellPanel cellPanel;

        public Employee Employee
        {
            get { return employee; }
            set { employee = value; }
        }

        public int EmployeeIndex
        {
            get { return employeeIndex; }
            set { employeeIndex = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public CellPanel CellPanel
        {
            get { return cellPanel; }
            set { cellPanel = value; }
        }

        public override string ToString()
        {
            // Produces the formatted date, a space, then the employee's full name; Employee must
            // be set first, because calling GetFullName on a null employee throws.
            return Draroria.Empire.Utility.GeneralUtils.FormatDate(date) + " " + employee.GetFullName();
        }
    }
}
