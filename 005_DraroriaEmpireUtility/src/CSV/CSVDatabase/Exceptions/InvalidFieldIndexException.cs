using System;

namespace Draroria.Empire.Utility.CSV.CSVDatabase.Exceptions
{
	/// <summary>
	/// CSVTable raises this for a field position that is out of range.
	/// </summary>
	public class InvalidFieldIndexException : ApplicationException
	{
		public override string Message
		{
			get {return "Invalid field index!";}
		}
	}
}
