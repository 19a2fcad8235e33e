/*
 * Service group data access on a supplied session; its base lists the Service rows in a group.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for ServiceGroupDA.
	/// </summary>
	public class ServiceGroupDA:Garrorio.Studio.DataAccess.Bases._ServiceGroupDA
	{
		public ServiceGroupDA(RalriNixSession session)
		{
			this.session=session;
		}
	}
}
