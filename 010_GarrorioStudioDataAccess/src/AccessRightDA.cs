/*
 * Gives the _AccessRightDA base a constructor that stores the RalriNixSession, and adds a delete
 * of every access-right row whose EmployeeId matches a given employee.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	public class AccessRightDA : _AccessRightDA
	{
		#region Constructor
		public AccessRightDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
    /// <summary>
    /// delete by employee
    /// </summary>
    /// <param name="employee"></param>
    /// <returns></returns>
	public bool DeleteByEmployee(Employee employee)
	{
        // The filter compares the EmployeeId column with employee.Id; a null employee throws
        // before any delete runs.
        return base.Delete(new EqualsFilter("EmployeeId", employee.Id));
	}

	}

}
