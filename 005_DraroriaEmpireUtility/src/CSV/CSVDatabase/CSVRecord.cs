/*
 * Holds one parsed CSV row as an untyped list of cell values, in the same order as the owning
 * table's fields.
 */
using System.Collections;
using System.Collections.Generic;

namespace Draroria.Empire.Utility.CSV.CSVDatabase
{
	/// <summary>
	/// Represents each Record in the CSVTable
	/// </summary>
	public class CSVRecord
	{
		#region Variable Declarations
			private IList items = new ArrayList();
		#endregion
		
		#region Constructors
			public CSVRecord()
			{
			}
		#endregion
		
		#region Properties
		public IList Items 
		{
			get{return this.items;}
			// The setter accepts any list, including null.
			set{this.items = value;}
		}
		#endregion
	}
}
