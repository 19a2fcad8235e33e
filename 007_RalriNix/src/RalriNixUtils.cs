/*
 * Session-free date filter over in-memory lists, keeping items whose named property falls on the
 * same calendar day as date.
 */
using System;
using System.Collections;
using System.Data.Common;

namespace RalriNix
{
	public class RalriNixUtils
	{
	    /// <summary>
	    /// A null session works here because GetPropertyValue uses only reflection.
	    /// </summary>
	    DAUtils utils = new DAUtils(null);
	    
	    public IList GetDateMatching(IList list, DateTime date, string property)
	    {
	        IList filteredList = new ArrayList();

	        foreach (object obj in list)
	        {
	            object value = utils.GetPropertyValue(obj, property);

	            if (value != null && value.GetType() == typeof(DateTime))
	            {
	                DateTime dt = (DateTime) value;

	                if (dt.Day == date.Day && dt.Month == date.Month && dt.Year == date.Year)
	                    filteredList.Add(obj);
	            }
	        }

	        return filteredList;
	    }
	}
}
