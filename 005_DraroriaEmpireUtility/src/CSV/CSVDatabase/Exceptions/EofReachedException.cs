using System;

namespace Draroria.Empire.Utility.CSV.CSVDatabase.Exceptions
{
	/// <summary>
	/// CSVTable raises this when a record is read or moved past the last one.
	/// </summary>
	public class EofReachedException : ApplicationException
	{
		public override string Message
		{
			get {return "End of file reached!";}
		}
	}
}
