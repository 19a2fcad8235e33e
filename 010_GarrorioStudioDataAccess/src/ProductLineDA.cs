/*
 * Binds product line data access, inherited from its base, to a supplied RalriNix session.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for ProductLineDA.
	/// </summary>
	public class ProductLineDA:Garrorio.Studio.DataAccess.Bases._ProductLineDA
	{
		public ProductLineDA(RalriNixSession session)
		{
			this.session=session;
		}
	}
}
