using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

namespace RalriNix
{
	/// <summary>
	/// Considers a value condition of lesser than or equals on a particular property.
	/// </summary>
	public class LesserThanOrEqualsFilter : Filter
	{
		MatchType MatchType = MatchType.None;

		/// <summary>
		/// Initializes a new instance of this class based on the given property name and value.
		/// </summary>
		/// <param name="Property"></param>
		/// <param name="Value"></param>
		public LesserThanOrEqualsFilter(string Property, object Value)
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
		public LesserThanOrEqualsFilter(string Property, object Value, MatchType mtype)
		{
			if (mtype != MatchType.None && (Value is DateTime) == false)
				throw new RalriNix.Exceptions.DateMatchTypeException();

			this.Property = Property;
			this.Value = Value;
			this.MatchType = mtype;
		}

		protected override string GetKeyOperator()
		{
			return "<=";
		}

		/// <summary>
		/// Gets the Database parameters associated with the condition.
		/// </summary>
		/// <returns></returns>
		public override IList<DbParameter> GetDbParameters()
		{
			if (this.MatchType == MatchType.None)
				return base.GetDbParameters();
			else if (this.MatchType == MatchType.DateOnly)
			{
				List<DbParameter> list = new List<DbParameter>();
				DateTime dt = (DateTime) Value;
				// Moves the value to the last millisecond of its day, so every time on that date
				// is included.
				dt = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59, 999);
				DbParameter param = Session.ProviderFactory.CreateParameter();
				param.ParameterName = "FP_" + RemChars(FieldName) + AssignedIndex;
				param.DbType = DbType.DateTime;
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
