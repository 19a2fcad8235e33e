/*
 * Concrete PackageProduct data access that _PackageDA uses for product lookups; it only stores the
 * given session.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;


namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for PackageProductDA.
	/// </summary>
	public class PackageProductDA:Garrorio.Studio.DataAccess.Bases._PackageProductDA
	{
		public PackageProductDA(RalriNixSession session)
		{
			this.session=session;
		}
	}
}
