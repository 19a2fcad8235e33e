/*
 * Filter that renders "<column> is null " for a property and keeps no value; GetCondition resolves
 * the table field name and GetConditionForView the view field name.
 */
using System.Data.Common;
using RalriNix.Attributes;
using RalriNix.Exceptions;


namespace RalriNix
{
    public class IsNullFilter : Filter
    {
        public IsNullFilter(string Property)
        {
            this.Property = Property;
        }

        /// <summary>
        /// Get Condition for Filter
        /// </summary>
        public override string GetCondition()
        {
            DAUtils dautils = new DAUtils(this.Session);

            return GetFieldName(this.Property) + " is null ";

        }

        public override string GetConditionForView()
        {
            DAUtils dautils = new DAUtils(this.Session);

            return GetFieldNameForView(this.Property) + " is null ";

        }
    }
}
