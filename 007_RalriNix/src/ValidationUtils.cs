/*
 * Checks in order that the session exists, has a connection, and that the connection is open,
 * throwing RalriNixException at the first failure.
 */
using RalriNix.Exceptions;

namespace RalriNix
{
	public class ValidationUtils
	{
		public void Validate(RalriNixSession session)
		{
			if (session == null) throw new RalriNixException("Session is null!");
			if (session.Connection == null) throw new RalriNixException("Connection is null!");
			if (session.Connection.State != System.Data.ConnectionState.Open) throw new RalriNixException("Connection state is not open!");
		}

	}
}
