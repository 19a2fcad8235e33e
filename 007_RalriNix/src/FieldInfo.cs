/*
 * Describes one database column by name, type and length as strings, plus nullability; TableInfo
 * holds these, and GetExactFieldType turns one into a SQL type declaration.
 */
namespace RalriNix
{
    public class FieldInfo
    {
        public FieldInfo()
        {
        }

        private string fieldName;

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        private string fieldType;

        public string FieldType
        {
            get { return fieldType; }
            set { fieldType = value; }
        }



        private string fieldLength;

        public string FieldLength
        {
            get { return fieldLength; }
            set { fieldLength = value; }
        }

        public FieldInfo(string FieldName, string FieldType, string FieldLength)
        {
            this.FieldName = FieldName;
            this.FieldType = FieldType;
            this.FieldLength = FieldLength;
        }

        private bool isNullable;

        public bool IsNullable
        {
            get { return isNullable; }
            set { isNullable = value; }
        }

        public FieldInfo(string FieldName, string FieldType, string FieldLength, bool IsNullable)
        {
            this.FieldName = FieldName;
            this.FieldType = FieldType;
            this.FieldLength = FieldLength;
            this.IsNullable = IsNullable;
        }

        /// <summary>
        /// Appends the length in parentheses unless it is empty: "nvarchar" with "50" gives
        /// "nvarchar(50)", "-1" first becomes "255" giving "nvarchar(255)", and "image" drops its
        /// length to give "image". The type check is case-sensitive.
        /// </summary>
        public string GetExactFieldType()
        {
            // This rewrites the stored FieldLength, not a local copy, so later reads return "255"
            // or the empty string.
            if (FieldLength == "-1")
                FieldLength = "255";
            if (fieldType == "image")
                FieldLength = string.Empty;

            return FieldLength == string.Empty ? FieldType : FieldType + "(" + FieldLength + ")";
        }

    }
}
