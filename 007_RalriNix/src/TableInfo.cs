/*
 * Names a table and holds its columns as FieldInfo items in an untyped ArrayList; GetFieldInfo
 * lists them under a "[Columns]" heading, one "name type length" line each.
 */
using System.Collections;

namespace RalriNix
{
    public class TableInfo
    {        
        private string name;
	
	    public string TableName
	    {
		    get{return name;}
		    set{name = value;}
	    }


        // fields
        public ArrayList Fields = new ArrayList();

        public TableInfo()
	    {}

        public string GetFieldInfo()
        {
            string m = "[Columns]\n";

            foreach (FieldInfo fld in this.Fields)
                m = m + string.Format("{0} {1} {2}", fld.FieldName, fld.FieldType, fld.FieldLength) + "\n";

            return m;

        }
    }
}
