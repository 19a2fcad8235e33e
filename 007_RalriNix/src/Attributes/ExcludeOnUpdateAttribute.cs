using System;

namespace RalriNix.Attributes
{
    /// <summary>
    /// This attribute is used to mark a property to be excluded while update queries are formed/executed.
    /// This is useful to avoid overwriting same value(s) that might be fetched in the object at selection time.
    /// </summary>
	public class ExcludeOnUpdateAttribute : Attribute
	{
        /// <summary>
        /// This attribute is used to mark a property to be excluded while update queries are formed/executed.
        /// This is useful to avoid overwriting same value(s) that might be fetched in the object at selection time.
        /// This must only be marked with public properties that are table fields themselves. 
        /// Example use can be for Timestamp fields.
        /// </summary>
		public ExcludeOnUpdateAttribute()
		{
		}
	}
}
