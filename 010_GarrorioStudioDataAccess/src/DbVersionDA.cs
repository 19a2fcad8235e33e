/*
 * Binds DbVersion data access to a given session, since the base constructor leaves it unset.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;


namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for DbVersionDA.
	/// </summary>
	public class DbVersionDA:Garrorio.Studio.DataAccess.Bases._DbVersionDA
	{
		public DbVersionDA(RalriNixSession session)
		{
			this.session=session;
		}
	}
}
