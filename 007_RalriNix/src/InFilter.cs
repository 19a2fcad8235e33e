using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using RalriNix.Attributes;

namespace RalriNix
{
	/// <summary>
	/// This filter is used to filter out the records which fall in a particular set of values.
	/// </summary>
	/// <example>
	/// InFilter filter = new InFilter(<paramref name="list"/>, "SearchProperty");
	/// InFilter filter = new InFilter(<paramref name="list"/>, "PropertyInList", "SearchProperty");
	/// </example>
	public class InFilter : Filter
	{
		System.Collections.IList FieldsList;

		/// <summary>
		/// Initializes a new instance of this object.
		/// </summary>
		/// <param name="FieldsList">List of values to check the conditions</param>
		/// <param name="Property">Property name to match</param>
		public InFilter(System.Collections.IList FieldsList, string Property)
		{
			this.FieldsList = FieldsList;
			this.Property = Property;
		}

		/// <summary>
		/// Initializes a new instance of this object.
		/// </summary>
		/// <param name="list">List of values to check the conditions</param>
		/// <param name="PropertyInList">Property name of the object inside the list</param>
		/// <param name="SearchProperty">Property name to match</param>
		public InFilter(System.Collections.IList list, string PropertyInList, string SearchProperty)
		{
			// Pulls the values of PropertyInList out of each object in the list to use as the IN
			// values.
			this.FieldsList = new DAUtils(null).GetInFilterIdList(list, PropertyInList);
			this.Property = SearchProperty;
		}

		public override string GetCondition()
		{
			// An empty or null list gives "IN (null)", which matches no rows. No parameters are
			// built for it.
			if (FieldsList==null || FieldsList.Count==0) return GetFieldName(this.Property) + " IN (null)";
			string s = "(";
			AssignedIndex = Session.GetNextFilterIndex();
			int ix = 0;
			foreach (object o in FieldsList)
			{
				s = s + GetInParamName(ix) + ", ";
				ix++;
			}
			// Drops the trailing ", ". For example, two values give "(@InParam0_7, @InParam1_7)".
			s = s.Remove(s.Length - 2, 2) + ")";
			return GetFieldName(this.Property) +" IN " + s;
		}

		public override string GetConditionForView()
		{
			if (FieldsList==null || FieldsList.Count==0) return GetFieldNameForView(this.Property) + " IN (null)";
			string s = "(";
			AssignedIndex = Session.GetNextFilterIndex();
			int ix = 0;
			foreach (object o in FieldsList)
			{
				s = s + GetInParamName(ix) + ", ";
				ix++;
			}
			s = s.Remove(s.Length - 2, 2) + ")";
			return GetFieldNameForView(this.Property) +" IN " + s;
		}

		private string GetInParamName(int ix)
		{
			// The name joins the position in the list with the filter index taken from the
			// session, so two IN filters in one query do not clash.
			return Session.Options.ParameterSymbol + "InParam" + ix.ToString() + "_" + AssignedIndex.ToString();
		}

		public override IList<DbParameter> GetDbParameters()
		{
			IList<DbParameter> list = new List<DbParameter>();
			int ix = 0;
			// A null list builds no parameters, as the condition builders use none for it.
			if (FieldsList == null) return list;
			foreach (object o in FieldsList)
			{
				DbParameter param = Session.ProviderFactory.CreateParameter();
				param.ParameterName = GetInParamName(ix);
				param.Value = o;
				list.Add(param);
				ix++;
			}
			return list;
		}
	}
}
