using System;

namespace RalriNix.Attributes
{
    /// <summary>
    /// This attribute is used to mark a class as an object specific to a table.
    /// </summary>
	public class TableAttribute : Attribute
	{
		private string table_name;
        /// <summary>
        /// Display name only. The query builders read TableName.
        /// </summary>
        private string displayName;

        /// <summary>
        /// TableName of the object.
        /// </summary>
		public string TableName
		{
			get { return table_name; }
			set { table_name = value; }
        }

        /// <summary>
        /// This is just metadata that can be used to display tooltips/labels to the users instead of the Table name.
        /// Not used in query formation.
        /// </summary>
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        /// <summary>
        /// Constructor method to be used with this attribute.
        /// </summary>
        /// <param name="TableName">Name of the Table</param>
        public TableAttribute(string TableName)
		{
			this.TableName = TableName;
		}

        /// <summary>
        /// Constructor method to be used with this attribute
        /// </summary>
        /// <param name="TableName">Name of the Table</param>
        /// <param name="DisplayName">Display Name of the Table</param>
        public TableAttribute(string TableName, string DisplayName)
        {
            this.TableName = TableName;
            this.DisplayName = DisplayName;
        }
	}
}
