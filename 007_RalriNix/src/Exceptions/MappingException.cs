using System;
using System.Text;

namespace RalriNix.Exceptions
{
	/// <summary>
	/// This exception is thrown when mapping of a field to a particular field fails.
	/// </summary>
	public class MappingException : Exception
	{
		object obj;
		string fieldname;
		Exception ex;

		/// <summary>
		/// Initializes a new instance of this object.
		/// </summary>
		/// <param name="obj">Object containing the Property in which Mapping fails.</param>
		/// <param name="fieldname">Field Name for which the mapping fails.</param>
		/// <param name="ex">Actual Exception.</param>
		public MappingException(object obj, string fieldname, Exception ex)
		{
			this.obj = obj;
			this.fieldname = fieldname;
			this.ex = ex;
		}

		public override string Message
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("*** Mapping Exception *** [Probably Obsolete Mapping] -- Exception in :: SetFieldToProperty();\n");
				// obj and ex must not be null, or reading Message throws.
				sb.Append(string.Format("Object: {0}\n", obj.GetType().ToString()));
				sb.Append(string.Format("Field: {0}\n", fieldname));
				sb.AppendLine(string.Format("Actual Exception: {0}", ex.Message));
				return sb.ToString();
			}
		}
	}
}
