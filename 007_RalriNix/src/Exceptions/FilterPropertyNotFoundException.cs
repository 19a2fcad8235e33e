/*
 * Exception naming a property that could not be found; the overridden Message builds its text from
 * the stored name on each read.
 */
using System;

namespace RalriNix.Exceptions
{
    public class FilterPropertyNotFoundException : Exception
    {
        private string PropertyName;

        public FilterPropertyNotFoundException(string PropertyName)
        {
            this.PropertyName = PropertyName;
        }

        public override string Message
        {
            get
            {
                return "Property not found: " + PropertyName;
            }
        }
    }
}
