/*
 * Holds command-kind keywords and a primary-key parameter name as static strings; being non-const,
 * non-readonly fields, they can be reassigned at runtime.
 */
using System.Data.Common;
using RalriNix.Attributes;
using RalriNix.Exceptions;

namespace RalriNix
{
	public static class DAConstants
	{
		public static string COMMAND_INSERT = "INSERT";
		public static string COMMAND_UPDATE = "UPDATE";
		public static string COMMAND_DELETE = "DELETE";
		public static string PRIMARY_KEY_PARAMETER_NAME = "_PrimaryKeyId";
	}
}
