/*
 * Filter comparing a property with a value through LIKE; only the operator, padded with spaces,
 * differs from the base filter.
 */
using System.Data.Common;
using RalriNix.Exceptions;

namespace RalriNix
{
    // Like filter
    public class LikeFilter : Filter
    {
        public LikeFilter(string Property, object Value)
        {
            this.Property = Property;
            this.Value = Value;
        }

        protected override string GetKeyOperator()
        {
            return " LIKE ";
        }
    }
}
