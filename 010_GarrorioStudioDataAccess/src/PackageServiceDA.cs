/*
 * PackageService data access bound to a session; _PackageDA uses it for service lookups.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;


namespace Garrorio.Studio.DataAccess
{
	public class PackageServiceDA:Garrorio.Studio.DataAccess.Bases._PackageServiceDA
	{
		public PackageServiceDA(RalriNixSession session)
		{
			this.session=session;
		}
	}

}
