/*
 * Checks a wage before it is accepted, returning false with a message naming the employee for the
 * first failing field; hours, basic salary and hourly rate may be zero, but the amount paid must
 * be above zero.
 */
using System.Windows.Forms;

using Draroria.Empire.Utility;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;

namespace Garrorio.Studio.BusinessLogic
{
    public class WagesBL
    {
        public bool IsValid(Wage wage, out string message)
        {
            message = string.Empty;

            if (wage.HoursWorked < 0)
            {
                message = "Please enter a valid Hours-Worked for " + wage.Employee.GetFullName() + "!";
                return false;
            }

            if (wage.BasicSalary < 0)
            {
                message = "Please enter a valid Basic-Salary for " + wage.Employee.GetFullName() + "!";
                return false;
            }

            if (wage.HourlyRate < 0)
            {
                message = "Please enter a valid Hourly-Rate for " + wage.Employee.GetFullName() + "!";
                return false;
            }

            // Checks run in order, so only the first problem is reported; wage.Employee must be
            // set whenever a check fails, since the message calls GetFullName on it.
            if (wage.AmountPaid <= 0)
            {
                message = "Please enter a valid non-zero Total for " + wage.Employee.GetFullName() + "!";
                return false;
            }

            return true;
        }
    }
}
