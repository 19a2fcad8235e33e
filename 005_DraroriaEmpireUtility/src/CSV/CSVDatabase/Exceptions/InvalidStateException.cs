/*
 * Exception thrown by CSVTable members used before Open; its Message tells the caller to call Open
 * first.
 */
using System;

namespace Draroria.Empire.Utility.CSV.CSVDatabase.Exceptions
{
	/// <summary>
	/// Summary description for InvalidStateException.
	/// </summary>
	public class InvalidStateException : ApplicationException
	{
		public override string Message
		{
			get 
			{
				return "Table State is not Open!" + 
						"\n Call Open() method before any Operations!";
			}
		}
	
		public InvalidStateException() : base()
		{
			
		}
	}
}
