/*
 * Looks up monthly wage records by year, month and, optionally, employee, and reports whether such
 * a record exists.
 */
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using RalriNix;

namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _WageDA.
	/// </summary>
	public class _WageDA : BaseDA<Wage>, IWageDA
	{
		public _WageDA()
		{
		}
	} //_WageDA
} //Garrorio.Studio.DataAccess.Bases
namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for WageDA.
    /// </summary>
    public class WageDA : Bases._WageDA
    {
        public WageDA(RalriNixSession session)
        {
            base.session = session;
        }

        public Wage GetByDateAndEmployee(int year, int month, Employee employee)
        {
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("Year", year));
            filter.Add(new EqualsFilter("Month", month));

            // A null employee drops the EmployeeId condition. GetByDateAndEmployee(year, 3, null)
            // therefore returns the first wage of month 3 for any employee.
            if (employee != null)
                filter.Add(new EqualsFilter("EmployeeId", employee.Id));

            System.Collections.IList lst = this.FindAll(filter);

            if (lst.Count > 0)
                return lst[0] as Wage;
            else
                return null;
        }

        public bool IsExisting(int year, int month, Employee employee)
        {
            // True exactly when GetByDateAndEmployee finds a row. With a null employee, it asks
            // whether anyone has a wage for that month.
            Wage oWage = this.GetByDateAndEmployee(year, month, employee);

            if (oWage == null)
                return false;
            else
                return true;
        }

    }
}
