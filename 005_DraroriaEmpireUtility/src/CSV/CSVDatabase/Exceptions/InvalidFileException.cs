/*
 * Exception that carries a file name and reports it in Message; CSVTable throws it when Filename
 * is set to a path that File.Exists rejects.
 */
using System;

namespace Draroria.Empire.Utility.CSV.CSVDatabase.Exceptions
{
	/// <summary>
	/// Summary description for InvalidFileException.
	/// </summary>
	public class InvalidFileException : ApplicationException
	{
		#region Variable Declarations
			private string FileName;
		#endregion
		
		#region Constructor
		public InvalidFileException(string FileName) : base()
		{
			this.FileName = FileName;
		}
		#endregion
		
		#region Properties
			public override string Message
			{
				get
				{
					return "Invalid Filename!\nFile: " + this.FileName;
				}
			}
		#endregion
	}
}
