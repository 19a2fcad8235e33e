/*
 * Generic data access for Level records behind ILevelDA, bound to the session passed to its
 * constructor.
 */
using System.Data.SqlClient;

using RalriNix;
using RalriNix.Exceptions;

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;

namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for LevelDA.
	/// </summary>
	public class LevelDA : BaseDA<Level>, ILevelDA
	{
		public LevelDA(RalriNixSession session)
		{
			this.session=session;
		}
	}
}
