using System;

namespace RalriNix.Attributes
{
	/// <summary>
	/// Provides an attribute by which a class can be marked as a resultset of a particular view or query.
	/// </summary>
	public class ViewAttribute : Attribute
	{
		String sql;


		/// <summary>
		/// Gets or sets the query or view name of this object type.
		/// </summary>
		public string Sql
		{
			get { return sql; }
			set { sql = value; }
		}

		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		/// <param name="sql">Query or View Name marked by this object.</param>
		public ViewAttribute(string sql)
		{
			// This may be a view name or a full query. ViewDA appends WHERE and ORDER BY clauses
			// to it.
			this.sql = sql;
		}
	}
}
