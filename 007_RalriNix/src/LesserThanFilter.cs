using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

namespace RalriNix
{
	/// <summary>
	/// Considers a value condition of lesser than on a particular property.
	/// </summary>
	public class LesserThanFilter : Filter
	{
		MatchType MatchType = MatchType.None;

		/// <summary>
		/// Initializes a new instance of this class based on the given property name and value.
		/// </summary>
		/// <param name="Property"></param>
		/// <param name="Value"></param>
		public LesserThanFilter(string Property, object Value)
		{
			this.Property = Property;
			this.Value = Value;
		}
		/// <summary>
		/// Initializes a new instance of this class based on the given property name, value and match type.
		/// </summary>
		/// <param name="Property"></param>
		/// <param name="Value"></param>
		/// <param name="mtype"></param>
		public LesserThanFilter(string Property, object Value, MatchType mtype)
		{
			// A date-only match needs a DateTime value, because GetDbParameters casts Value to
			// DateTime.
			if (mtype != MatchType.None && (Value is DateTime) == false)
				throw new RalriNix.Exceptions.DateMatchTypeException();

			this.Property = Property;
			this.Value = Value;
			this.MatchType = mtype;
		}

		protected override string GetKeyOperator()
		{
			return "<";
		}

		/// <summary>
		/// Gets the Database parameters associated with the condition.
		/// </summary>
		/// <returns></returns>
		public override IList<DbParameter> GetDbParameters()
		{
			// FieldName and AssignedIndex are set while the condition is built, so the condition
			// must be built before this runs.
			if (this.MatchType == MatchType.None)
				return base.GetDbParameters();
			else if (this.MatchType == MatchType.DateOnly)
			{
				List<DbParameter> list = new List<DbParameter>();
				DateTime dt = (DateTime)Value;
				// Drops the time of day, so "< date" excludes the whole of that day.
				dt = new DateTime(dt.Year, dt.Month, dt.Day);
				DbParameter param = Session.ProviderFactory.CreateParameter();
				param.ParameterName = "FP_" + RemChars(FieldName) + AssignedIndex;
				param.DbType = DbType.Date;
				param.Value = dt;
				param.Size = 11;
				list.Add(param);
				return list;
			}
			else
				return new List<DbParameter>();
		}
	}
}
