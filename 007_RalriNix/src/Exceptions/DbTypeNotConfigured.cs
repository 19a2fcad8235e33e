using System;

namespace RalriNix.Exceptions
{
	/// <summary>
	/// This exception is thrown whe a DbType is not configured correctly in the TypeMap.xml file.
	/// </summary>
	public class DbTypeNotConfigured : Exception
	{
		string DBType;
		string FieldName;

		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		/// <param name="DBType">DbType of the column being Mapped.</param>
		/// <param name="FieldName">Name of the column.</param>
		public DbTypeNotConfigured(string DBType, string FieldName)
		{
			this.DBType = DBType;
			this.FieldName = FieldName;
		}
		/// <summary>
		/// Message
		/// </summary>
		public override string Message
		{
			get
			{
				// The message names both the unmapped DbType and the column that needs it.
				return "DbType not configured: " + this.DBType + " for column: " + this.FieldName
					+ "\nPlease configure it in the TypeMap.xml file and Retry.";
			}
		}
	}
}
