/*
 * Reads employee data and the records attached to an employee. _EmployeeDA adds lookups that
 * create an AccessRightDA, SalesDetailDA or StocktakeDA on the same session and filter it by
 * EmployeeId. EmployeeDA, constructed with a RalriNixSession, adds the active-employee queries and
 * an alias check. GetActiveEmployeesForWagesPreparation builds on GetActiveEmployees, so both use
 * the same Active filter.
 */
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using System;
using System.Collections;
using RalriNix;

namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _EmployeeDA.
	/// </summary>
	public class _EmployeeDA : BaseDA<Employee>, IEmployeeDA
	{
		public _EmployeeDA()
		{
		} //_EmployeeDA

		#region Methods
		public IList GetEmployeeAccessRightList(Employee oEmployee)
		{
			// Passing base.session runs the related query on this object's session, which the
			// EmployeeDA constructor must already have set.
			AccessRightDA dal = new AccessRightDA(base.session);
			return dal.FindAll(new EqualsFilter("EmployeeId", oEmployee.Id));
		}
		public IList GetSalesDetailList(Employee oEmployee)
		{
			SalesDetailDA dal = new SalesDetailDA(base.session);
			return dal.FindAll(new EqualsFilter("EmployeeId", oEmployee.Id));
		}
		public IList GetStocktakeList(Employee oEmployee)
		{
			StocktakeDA dal = new StocktakeDA(base.session);
			return dal.FindAll(new EqualsFilter("EmployeeId", oEmployee.Id));
		}
		#endregion

	} //_EmployeeDA
} //Garrorio.Studio.DataAccess.Bases
namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for EmployeeDA.
    /// </summary>
    public class EmployeeDA : Bases._EmployeeDA
    {
        public EmployeeDA(RalriNixSession session)
        {
            base.session = session;
        }

        public void saveImge()
        {

        }

        public IList GetActiveEmployeesForWagesPreparation()
        {
            IList oList = new ArrayList();
            IList emp = this.GetActiveEmployees();

            // Filters in memory after the Active query: only employees with IncludeInWages set are
            // copied into a new ArrayList, in the order GetActiveEmployees returned them.
            foreach (Employee oEmployee in emp)
            {
                if (oEmployee.IncludeInWages)
                    oList.Add(oEmployee);
            }
            return oList;
        }

        public bool CheckEmployeeExists(Employee emp)
        {
            Boolean bexists = false;
            // Any exception, including a null Alias on the found or the given employee, is
            // swallowed and leaves the result false.
            try
            {
                Employee oEmp = this.Find(new EqualsFilter("Alias", emp.Alias));
                if (oEmp != null)
                {
                    // The alias found by the filter is checked again with an exact, case-sensitive
                    // string comparison.
                    if (oEmp.Alias.ToString() == emp.Alias.ToString())
                        bexists = true;
                }
            }
            catch
            {
            }
            return bexists;
        }

        public IList GetActiveEmployees()
        {
            Employee oSaleEmployee = new Employee();

            AndFilter oAndFilter = new AndFilter();
            // Convert.ToBoolean(1) yields true, so this matches employees flagged Active.
            oAndFilter.Add(new EqualsFilter("Active", Convert.ToBoolean(1)));

            return this.FindAll(oAndFilter);
        }
        public IList GetActiveStylists()
        {
            Employee oEmployee_Search = new Employee();

            AndFilter oAndFilter = new AndFilter();
            oAndFilter.Add(new EqualsFilter("Active", Convert.ToBoolean(1)));
            // Stylists are active employees whose Position is not 0, and they are returned in
            // ascending Position order.
            oAndFilter.Add(new NotEqualsFilter("Position", 0));

            SortCriteria oSortCriteria = new SortCriteria(new AscendingSorter("Position"));
            return this.FindAll(oAndFilter, oSortCriteria);
        }
    }
}
