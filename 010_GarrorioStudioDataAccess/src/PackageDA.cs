using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for PackageDA.
	/// </summary>
	public class PackageDA:Bases._PackageDA
	{
				
		/// <summary>
		/// Binds this accessor to the given session used by the inherited data calls.
		/// </summary>
		public PackageDA(RalriNixSession session)
		{
			this.session=session;
		}
	}
}
