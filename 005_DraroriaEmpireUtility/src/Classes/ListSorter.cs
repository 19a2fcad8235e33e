/*
 * Sorts an ArrayList in place by one or more named properties, read through
 * GeneralUtils.GetPropertyValue. SortList stores the property names and direction in fields before
 * sorting, because Compare reads those fields.
 */
using System;
using System.Collections;

namespace Draroria.Empire.Utility.Classes
{
	public class ListSorter : IComparer
	{
		private string[] properties;
		private GeneralUtils.SortEnum senum;

		public int Compare(object x, object y)
		{
			object o1 = null;
			object o2 = null;
			// Properties break ties in the order given. A property is skipped when either value is
			// null.
			foreach (string property in properties)
			{
				o1 = GeneralUtils.GetPropertyValue(x,property);
				o2 = GeneralUtils.GetPropertyValue(y, property);
				if(o1 != null && o2 != null)
				{
					int val = 0;
					// Descending order swaps the operands instead of negating the result.
					if(senum == GeneralUtils.SortEnum.Ascending)
						val = CompareTo(o1,o2);
					else
						val = CompareTo(o2, o1);

					if(val != 0)
						return val;
				}
			}

			return 0;
		}

		private int CompareTo(object v1, object v2)
		{
			// Only matching double, float, long, int or string pairs are ordered. Any other pair,
			// such as an int against a long, counts as equal.
			if(v1 is double && v2 is double)
			{
				double val2 = (double)v1;
				double val1 = (double)v2;
				return val2.CompareTo(val1);
			}
			else if(v1 is float && v2 is float)
			{
				float val2 = (float)v1;
				float val1 = (float)v2;
				return val2.CompareTo(val1);
			}
			else if(v1 is long && v2 is long)
			{
				long val2 = (long)v1;
				long val1 = (long)v2;
				return val2.CompareTo(val1);
			}
			else if(v1 is int && v2 is int)
			{
				int val2 = (int)v1;
				int val1 = (int)v2;
				return val2.CompareTo(val1);
			}
			else if(v1 is string && v2 is string)
				return (v1 as string).CompareTo(v2 as string);

			return 0;
		}

		public void SortList(IList list, GeneralUtils.SortEnum senum, params string[] properties)
		{
			// The fields must be set before Sort runs, and the list must be an ArrayList.
			this.properties = properties;
			this.senum = senum;
			(list as ArrayList).Sort(this);
		}
	}
}
