namespace Draroria.Empire.Utility.CSV.CSVDatabase
{
	/// <summary>
	/// A column of the CSVTable, named after the parsed column.
	/// </summary>
	public class CSVField
	{
		private string name;

		public CSVField(string Name)
		{
			this.name = Name;
		}

		public string Name
		{
			get {return name;}
			set {name = value;}
		}
	}
}
