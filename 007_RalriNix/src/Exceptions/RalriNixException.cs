using System;

namespace RalriNix.Exceptions
{
	/// <summary>
	/// General exception raised by the data access layer.
	/// </summary>
	public class RalriNixException : ApplicationException
	{
		string message;

		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		/// <param name="message">Description of the error.</param>
		public RalriNixException(string message)
		{
			this.message = message;
		}

		/// <summary>
		/// Message
		/// </summary>
		public override string Message
		{
			get
			{
				// The message is wrapped in asterisks, so code that compares messages must account
				// for them.
				return "***** " + message + " *****";
			}
		}
	}
}
