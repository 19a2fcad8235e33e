using System;

namespace RalriNix.Exceptions
{
	/// <summary>
	/// This Exception is used when the Session Handle of an object becomes null.
	/// </summary>
	public class SessionNullException : Exception
	{
		/// <summary>
		/// Message
		/// </summary>
		public override string Message
		{
			get
			{
				return "Session is null!";
			}
		}
	}
}
