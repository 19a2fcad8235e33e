/*
 * Attribute carrying a column name plus optional settings: a length, a condition field name, and
 * stored-procedure parameter data (direction, DbType, size). Each constructor fills only its own
 * subset, and the rest keep their field defaults. StoredProcDA reads FieldName, Direction, DbType
 * and Size from it to build command parameters and to copy output values back into properties.
 */
using System;
using System.Data;

namespace RalriNix.Attributes
{
    public class FieldAttribute : Attribute
    {
        private string field_name;
        private int field_length;
        /// <summary>
        /// Constructors without a direction argument leave this at the enum's default value.
        /// </summary>
        private StoredProcDirection direction;
        private DbType dbtype;
        private string conditionFieldName;

        /// <summary>
        /// -1 means no size was given; StoredProcDA sets a parameter's Size only when this is above
        /// zero, so -1 and 0 both leave the provider default.
        /// </summary>
        private int size = -1;

        public FieldAttribute(string FieldName)
        {
            this.FieldName = FieldName;
        }

        public FieldAttribute(string FieldName, string ConditionFieldName)
        {
            this.FieldName = FieldName;
            this.ConditionFieldName = ConditionFieldName;
        }
        
        public FieldAttribute(string FieldName, StoredProcDirection direction, DbType dbtype, int size)
        {
            this.FieldName = FieldName;
            this.direction = direction;
            this.dbtype = dbtype;
            this.size = size;
        }

        public FieldAttribute(string FieldName, StoredProcDirection  direction, DbType dbtype)
        {
            this.FieldName = FieldName;
            this.direction = direction;
            this.dbtype = dbtype;
        }

        public FieldAttribute(string FieldName , int FieldLength)
        {
            this.FieldName = FieldName;
            this.FieldLength = FieldLength;
        }

        public string FieldName
        {
            get { return field_name; }
            set { field_name = value; }
        }
        
		public int FieldLength
        {
            get { return field_length; }
            set { field_length = value; }
        }
        
		public StoredProcDirection Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        public int Size
        {
            get { return size; }
            set { size = value; }
        }

        public DbType DbType
        {
            get { return dbtype; }
            set { dbtype = value; }
        }
        
		public string ConditionFieldName
        {
            get { return conditionFieldName; }
            set { conditionFieldName = value; }
        }
        
    }
}
