/*
 * Filter whose condition tests the mapped field with NOT LIKE against its parameter.
 */
using System.Data.Common;

namespace RalriNix
{
	public class NotLikeFilter: Filter
	{
		public NotLikeFilter(string Property)
		{
			this.Property = Property;
		}

        protected override string GetKeyOperator()
        {
            return " NOT LIKE ";
        }
	}
}
