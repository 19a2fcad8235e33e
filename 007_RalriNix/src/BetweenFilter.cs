/*
 * Builds a range condition on one property's column, plus the database parameters that fill it.
 * GetCondition or GetConditionForView must run before GetDbParameters, because they take indexes
 * from the session's filter counter and store the parameter names or indexes in fields that
 * GetDbParameters reads. With MatchType.None the SQL is "column BETWEEN p1 AND p2" and the values
 * are passed as given. With DateOnly it becomes a pair of comparisons whose values are cut to
 * whole days. Each condition call takes two fresh indexes, so the parameters match only the most
 * recent condition built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RalriNix.Exceptions;

namespace RalriNix
{
	/// <summary>
	/// This filter is used to check if a particular property value fall in between a range of values.
	/// </summary>
	public class BetweenFilter : Filter
	{
		object FromValue = null;
		object ToValue = null;
		string ParamName1 = "";
		string ParamName2 = "";
		MatchType MatchType = MatchType.None;
		int index1 = 0, index2 = 0;

		/// <summary>
		/// Initializes a new instance of this object.
		/// </summary>
		/// <param name="Property">Property Name to match</param>
		/// <param name="FromValue">Lower Limit value.</param>
		/// <param name="ToValue">Upper Limit value.</param>
		public BetweenFilter(string Property, object FromValue, object ToValue)
		{
			this.Property = Property;
			this.FromValue = FromValue;
			this.ToValue = ToValue;
		}

		/// <summary>
		/// Initializes a new instance of this object.
		/// </summary>
		/// <param name="Property">Property Name to match</param>
		/// <param name="FromValue">Lower Limit value.</param>
		/// <param name="ToValue">Upper Limit value.</param>
		/// <param name="mtype">Match Type: Either date_onlyi or none.</param>
		public BetweenFilter(string Property, object FromValue, object ToValue, MatchType mtype)
		{
			// GetParameterValue1 and GetParameterValue2 cast both bounds to DateTime, so any match
			// type other than None requires two dates.
			if (mtype != MatchType.None)
				if (FromValue is DateTime && ToValue is DateTime) {}
				else throw new DateMatchTypeException();

			this.MatchType = mtype;

			this.Property = Property;

			this.FromValue = FromValue;
			this.ToValue = ToValue;
		}

		public override string GetCondition()
		{
			if (this.MatchType == MatchType.None)
			{
                // Each GetNextFilterIndex call advances the counter, so the two names differ;
                // indexes 4 and 5 give suffixes "_4" and "_5".
                ParamName1 = Session.Options.ParameterSymbol + "FP_BetweenParam1_" + Session.GetNextFilterIndex().ToString();
                ParamName2 = Session.Options.ParameterSymbol + "FP_BetweenParam2_" + Session.GetNextFilterIndex().ToString();
				return GetFieldName(this.Property) + " BETWEEN " + ParamName1 + " AND " + ParamName2;
			}
			else
			{
				// The table field name is stored first, so GetNewCondition keeps it instead of
				// falling back to the view field name.
				FieldName = GetFieldName(this.Property);
				return GetNewCondition();
			}
		}

		public override string GetConditionForView()
		{
			if (this.MatchType == MatchType.None)
			{
                ParamName1 = Session.Options.ParameterSymbol + "FP_BetweenParam1_" + Session.GetNextFilterIndex().ToString();
                ParamName2 = Session.Options.ParameterSymbol + "FP_BetweenParam2_" + Session.GetNextFilterIndex().ToString();
				return GetFieldNameForView(this.Property) + " BETWEEN " + ParamName1 + " AND " + ParamName2;
			}
			else
				return GetNewCondition();
		}

		private string GetNewCondition()
		{
			if (this.MatchType == MatchType.DateOnly)
			{
				// FieldName is only filled when empty, so a name stored by an earlier call is
				// reused.
				if (string.IsNullOrEmpty(FieldName)) FieldName = GetFieldNameForView(this.Property);

				index1 = Session.GetNextFilterIndex();
				index2 = Session.GetNextFilterIndex();

                string s = "(" + FieldName + " >= " + Session.Options.ParameterSymbol + "FP_" + RemChars(FieldName) + index1.ToString() + " and " + FieldName;
				// Both branches cover the whole upper day. Access compares "<" against the next
				// day's midnight, and other databases compare "<=" against 23:59:59.999 of the
				// same day.
				if (Session.Options.DbType == SLDbType.MSAccess)
                    s = s + " < " + Session.Options.ParameterSymbol + "FP_" + RemChars(FieldName) + index2.ToString() + ")";
				else
                    s = s + " <= " + Session.Options.ParameterSymbol + "FP_" + RemChars(FieldName) + index2.ToString() + ")";

				return s;

			}
			return string.Empty;
		}

		public override IList<DbParameter> GetDbParameters()
		{
			if (this.MatchType == MatchType.None)
			{
				// Parameters are added in the same order as their placeholders in the BETWEEN
				// clause.
				IList<DbParameter> list = new List<DbParameter>();
				DbParameter param1 = Session.ProviderFactory.CreateParameter();
				param1.ParameterName = ParamName1;
				param1.Value = FromValue;
				list.Add(param1);
				DbParameter param2 = Session.ProviderFactory.CreateParameter();
				param2.ParameterName = ParamName2;
				param2.Value = ToValue;
				list.Add(param2);
				return list;
			}
			else if (this.MatchType == MatchType.DateOnly)
			{
				IList<DbParameter> list = new List<DbParameter>();

				// The name must reproduce the one built in GetNewCondition, together with index1
				// and index2.
				if (string.IsNullOrEmpty(FieldName)) FieldName = GetFieldName(this.Property);
				DbParameter param = Session.ProviderFactory.CreateParameter();
				param.ParameterName = "FP_" + RemChars(FieldName) + index1;
				param.Value = GetParameterValue1();
				// The lower bound is typed Date, and the upper bound is typed DateTime because it
				// may carry a time of day.
				param.DbType = DbType.Date;
				list.Add(param);

				DbParameter param2 = Session.ProviderFactory.CreateParameter();
				param2.ParameterName = "FP_" + RemChars(FieldName) + index2;
				param2.Value = GetParameterValue2();
				param2.DbType = DbType.DateTime;
				list.Add(param2);

				return list;
			}
			else
				return null;
		}
		private object GetParameterValue1()
		{
			// The lower bound is truncated to midnight: a value of day D at 14:30 becomes day D at
			// 00:00.
			DateTime dt = (DateTime)FromValue;
			if (this.MatchType == MatchType.DateOnly)
				return new DateTime(dt.Year, dt.Month, dt.Day);
			else
				return (DateTime)Value;
		}
		private object GetParameterValue2()
		{
			DateTime dt = (DateTime)ToValue;
			if (this.MatchType == MatchType.DateOnly)
			{
				// For day D at 14:30, Access gets day D+1 at 00:00, paired with "<" in
				// GetNewCondition.
				if (Session.Options.DbType == SLDbType.MSAccess)
				{
					dt = new DateTime(dt.Year, dt.Month, dt.Day);
					DateTime dt2 = dt.AddDays(1);
					return dt2;
				}
				else
					return new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59, 999);
			}
			else
				return (DateTime)Value;
		}
	}
}
