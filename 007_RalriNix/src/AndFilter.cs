using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace RalriNix
{
	/// <summary>
	/// This filter assembles multiple filters into a single filter, using the AND operator.
	/// </summary>
	public class AndFilter : Filter
	{
		public ArrayList Filters = new ArrayList();

		public void Add(Filter filter)
		{
			filter.Container = this;
			Filters.Add(filter);
		}

		public override string GetCondition()
		{
			string s = "";
			foreach (Filter filter in Filters)
			{
				filter.EntityType = EntityType;
				s = s + filter.GetCondition() + " and ";
			}

			// Remove(Length - 5) cuts the trailing " and ". With no children the string is empty,
			// so an always-true condition is returned instead.
			if (s.Length == 0)
				return "(1=1)";
			return "(" + s.Remove(s.Length - 5) + ")";
		}

		public override string GetConditionForView()
		{
			string s = "";
			foreach (Filter filter in Filters)
			{
				filter.EntityType = EntityType;
				s = s + filter.GetConditionForView() + " and ";
			}

			if (s.Length == 0)
				return "(1=1)";
			return "(" + s.Remove(s.Length - 5) + ")";
		}

		public override IList<DbParameter> GetDbParameters()
		{
			IList<DbParameter> list = new List<DbParameter>();
			foreach (Filter filter in Filters)
			{
				filter.EntityType = EntityType;
				foreach (DbParameter param in filter.GetDbParameters())
					list.Add(param);
			}
			return list;
		}
	}
}
