using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;


namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for ActivityLogDA.
	/// </summary>
	public class ActivityLogDA:Bases._ActivityLogDA
	{
		/// <summary>
		/// Binds this accessor to the given session used by the inherited data calls.
		/// </summary>
		public ActivityLogDA(RalriNixSession session)
		{
			this.session=session;
		}
	}
}
