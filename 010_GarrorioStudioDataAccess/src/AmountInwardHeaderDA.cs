/*
 * Binds inward amount header data access, inherited from its base, to a supplied RalriNix session.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;


namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for AmountInwardHeaderDA.
	/// </summary>
	public class AmountInwardHeaderDA:Bases._AmountInwardHeaderDA
	{
		public AmountInwardHeaderDA (RalriNixSession session)
		{
			this.session=session;
		}
	}
}
