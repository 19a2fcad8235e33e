/*
 * Filter that keeps rows whose column is not among a list of values. The condition inlines each
 * item as text from GetFormattedValueForInFilters next to the table or view field name, and
 * GetDbParameters separately builds one parameter per item, named from its position and the
 * filter's AssignedIndex.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using RalriNix.Attributes;
using RalriNix.Exceptions;

namespace RalriNix
{
    public class NotInFilter : Filter
    {
        private IList FieldsList ;

        public NotInFilter(IList FieldsList, string Property)
        {
            this.FieldsList = FieldsList;
            this.Property = Property;
        }
        
        public override string GetCondition()
        {
            // The trailing ", " is removed after the loop. An empty FieldsList excludes nothing, so
            // the condition matches every row.
            if (FieldsList.Count == 0)
                return "1 = 1";
            string InStr = "(";

            // Each item is formatted from its string form, so ids may be given as numbers or as
            // strings.
            foreach (object val in FieldsList)
                InStr =  InStr + GetFormattedValueForInFilters(this.EntityType, val.ToString(), this.Property) + ", ";

            // Items formatted as A and B give "(A, B, ", and removing the last two characters
            // yields "(A, B)".
            InStr = InStr.Remove(InStr.Length -2 , 2) + ")";

            return GetFieldName(this.Property) + " NOT IN " + InStr;
        }

        public override string GetConditionForView()
        {
            if (FieldsList.Count == 0)
                return "1 = 1";
            string InStr = "(";

            // A null item throws here, since ToString is called on every item.
            foreach (object val in FieldsList)
                InStr = InStr + GetFormattedValueForInFilters(this.EntityType, val.ToString(), this.Property) + ", ";

            InStr = InStr.Remove(InStr.Length - 2, 2) + ")";

            return GetFieldNameForView(this.Property) + " NOT IN " + InStr;
        }
        
        private string GetOutParamName(int ix)
        {
            return Session.Options.ParameterSymbol + "OutParam" + ix + "_" + this.AssignedIndex;
        }

        /// <summary>
		/// Get Parameters for Filter
		/// </summary>
		public override IList<DbParameter> GetDbParameters()
		{
			IList<DbParameter> list = new List<DbParameter>();
            int ix = 0;
            DbParameter dbparam;
            
            // Values are added as they are, not as formatted text, in list order; an empty list
            // gives no parameters.
            foreach (object val in FieldsList)
            {
                dbparam = Session.ProviderFactory.CreateParameter();
                dbparam.ParameterName = GetOutParamName(ix);
                dbparam.Value = val;
                list.Add(dbparam);
                ix++;
            }
			
            return list;
		}
	}
}
