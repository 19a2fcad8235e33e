using System;
using RalriNix.Attributes;

namespace RalriNix
{
	/// <summary>
	/// This class contains information used in customized SQL and about the various objects of a type.
	/// </summary>
	public class SortInfo
	{
		private Type entityType;
		private SortOrderEnum sortOrder;
		private string propertyName;

		/// <summary>
		/// The sort order defaults to Ascending when it is not set.
		/// </summary>
		public SortInfo()
		{
		}

		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		/// <param name="EntityType">Type object of the object around which the query will be made.</param>
		/// <param name="PropertyName">Name of the property on which the entities need to be ordered</param>
		public SortInfo(Type EntityType, string PropertyName)
		{
			this.EntityType = EntityType;
			this.PropertyName = PropertyName;
		}

		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		/// <param name="EntityType">Type object of the object around which the query will be made.</param>
		/// <param name="PropertyName">Name of the property on which the entities need to be ordered</param>
		/// <param name="SortOrder">Sort order for the query.</param>
		public SortInfo(Type EntityType, string PropertyName, SortOrderEnum SortOrder)
		{
			this.EntityType = EntityType;
			this.PropertyName = PropertyName;
			this.SortOrder = SortOrder;
		}

		/// <summary>
		/// Gets or sets the Type object of the entity.
		/// </summary>
		public Type EntityType
		{
			get { return entityType; }
			set { entityType = value; }
		}

		/// <summary>
		/// Gets or sets the Sort order of the Query.
		/// </summary>
		public SortOrderEnum SortOrder
		{
			get { return sortOrder; }
			set { sortOrder = value; }
		}

		/// <summary>
		/// Gets or sets the class property around which the selection will be made.
		/// </summary>
		public string PropertyName
		{
			get { return propertyName; }
			set { propertyName = value; }
		}
	}
}
