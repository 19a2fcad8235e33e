using System;

namespace RalriNix
{
    /// <summary>
    /// Specifies the DbType of the underlying connection.
    /// </summary>
	public enum SLDbType
	{
        /// <summary>
        /// Only MSAccess changes the date-only range comparison in the filters shown.
        /// </summary>
        MSSqlServer = 0,
		MSAccess,
        MSSqlServerCE,
        Oracle,
        OleDb,
        Odbc,
        Custom
	}

    /// <summary>
    /// Specifies Sorting Order for the SELECT queries.
    /// </summary>
	public enum SortOrderEnum
	{
		Ascending,
        Descending
	}

    /// <summary>
    /// Specifies the matching types of date type values. Use this to force the comparison of dates based on their date portion only.
    /// </summary>
	public enum MatchType
	{
		/// <summary>
		/// DateOnly makes date filters compare whole days instead of exact times.
		/// </summary>
		None,
		DateOnly
    }

    /// <summary>
    /// Types of Database operations.
    /// </summary>
	public enum Operation
	{
		None,
        Insert,
        Update,
        Delete,
        Select
    }

    public enum SortType
    {
        None,
        PrimaryKey
    }
}
