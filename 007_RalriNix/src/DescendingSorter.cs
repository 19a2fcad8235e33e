using System;
using System.Data.Common;
using RalriNix.Exceptions;

namespace RalriNix
{
	/// <summary>
	/// Sorts the select queries on a particular property in Descending Order.
	/// </summary>
	/// <example>
	/// DescendingSorter DESORT = new DescendingSorter("SearchProperty");
	/// This can be used to create sorted select queries.
	/// </example>
	public class DescendingSorter : Sorter
	{
		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		/// <param name="Property">Property to be sorted on</param>
		public DescendingSorter(string Property)
		{
			this.Property = Property;
		}

		public override string  GetCondition()
		{
			// The entity type must be set before the condition is built. The callers in ViewDA do
			// this.
			if (EntityType == null) throw new Exception("Sorter Type not specified!");
			return GetFieldName(EntityType, Property) + " DESC ";
		}
	}
}
