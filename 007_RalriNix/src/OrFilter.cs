using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace RalriNix
{
	/// <summary>
	/// This filter assembles multiple filters into a single filter, using the OR operator.
	/// </summary>
	public class OrFilter : Filter
	{
		ArrayList Filters = new ArrayList();

		public void Add(Filter filter)
		{
			filter.Container = this;
			Filters.Add(filter);
		}

		/// <summary>
		/// Each child takes the entity type of this group first. With no children nothing can match,
		/// so an always-false condition is returned.
		/// </summary>
		public override string GetCondition()
		{
			string s = "";
			foreach (Filter filter in Filters)
			{
				filter.EntityType = EntityType;
				s = s + filter.GetCondition() + " or ";
			}

			// Remove(Length - 4) cuts the trailing " or ".
			if (s.Length == 0)
				return "(1=0)";
			return "(" + s.Remove(s.Length - 4) + ")";
		}

		public override string GetConditionForView()
		{
			string s = "";
			foreach (Filter filter in Filters)
			{
				filter.EntityType = EntityType;
				s = s + filter.GetConditionForView() + " or ";
			}

			if (s.Length == 0)
				return "(1=0)";
			return "(" + s.Remove(s.Length - 4) + ")";
		}

		public override IList<DbParameter> GetDbParameters()
		{
			IList<DbParameter> list = new List<DbParameter>();
			foreach (Filter  filter in Filters)
			{
				filter.EntityType = EntityType;
				foreach (DbParameter param in filter.GetDbParameters())
					list.Add(param);
			}
			return list;
		}
	}
}
