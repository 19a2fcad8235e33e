/*
 * Sorter whose condition is the mapped column followed by ASC; EntityType must be set before
 * GetCondition is called.
 */
namespace RalriNix
{
	public class AscendingSorter: Sorter
	{
		public AscendingSorter(string Property)
		{
			this.Property = Property;
		}

        public override string GetCondition()
        {
			if (EntityType == null)
				throw new System.Exception("Sorter Type not specified!");

            return GetFieldName(EntityType, Property) + " ASC ";
        }
	}
}
