using System;

namespace RalriNix.Attributes
{
    /// <summary>
    /// Marks a class as containing the information about a stored procedure.
    /// </summary>
	public class StoredProcAttribute : Attribute
	{
		private string sp_name;

        /// <summary>
        /// Name of the stored procedure associated with this object.
        /// </summary>
		public string StoredProcName
		{
			get { return sp_name; }
			set { sp_name = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="StoredProcName">Name of the stored procedure</param>
		public StoredProcAttribute(string StoredProcName)
		{
			// The procedure name is stored as given and is not checked.
			this.StoredProcName = StoredProcName;
		}
	}
}
