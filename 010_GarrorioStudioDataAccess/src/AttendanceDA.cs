using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;


namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for AttendanceDA.
	/// </summary>
	public class AttendanceDA:Bases._AttendanceDA
	{
		/// <summary>
		/// Binds this accessor to the given session used by the inherited data calls.
		/// </summary>
		public AttendanceDA(RalriNixSession session)
		{
			this.session=session;
		}
	}
}
