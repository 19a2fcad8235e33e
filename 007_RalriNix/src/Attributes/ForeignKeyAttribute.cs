/*
 * Attribute recording a foreign-key link as three names: the referencing field, and the table and
 * field of the primary key it points to. The constructor takes all three together, the setters
 * allow changing any of them later, and none of the values is checked here.
 */
using System;

namespace  RalriNix.Attributes
{
    public class ForeignKeyAttribute : Attribute
    {
        private string foreignKeyFieldName;
        private string primaryKeyTableName;
        private string primaryKeyFieldName;

        public ForeignKeyAttribute(string ForeignKeyFieldName, string PrimaryKeyTableName, string PrimaryKeyFieldName)
        {
            this.ForeignKeyFieldName = ForeignKeyFieldName;
            this.PrimaryKeyTableName = PrimaryKeyTableName;
            this.PrimaryKeyFieldName = PrimaryKeyFieldName;
        }

        public string ForeignKeyFieldName
        {
            get { return foreignKeyFieldName; }
            set { foreignKeyFieldName = value; }
        }

        public string PrimaryKeyTableName
        {
            get { return primaryKeyTableName; }
            set { primaryKeyTableName = value; }
        }
        
		public string PrimaryKeyFieldName
        {
            get { return primaryKeyFieldName; }
            set { primaryKeyFieldName = value; }
        }
        
    }
}
