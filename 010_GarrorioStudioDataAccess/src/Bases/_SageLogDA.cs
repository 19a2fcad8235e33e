using Garrorio.Studio.Entity.Interfaces;
using RalriNix;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _SageLogDA.
	/// </summary>
	public class _SageLogDA : BaseDA<SageLog>, ISageLogDA
	{
		/// <summary>
		/// Log entries with no queries beyond those of BaseDA.
		/// </summary>
		public _SageLogDA()
		{
		} //_SageLogDA
	}
}
namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for AppointmentStatusDA.
    /// </summary>
    public class AppointmentStatusDA : BaseDA<AppointmentStatus>
    {
        /// <summary>
        /// Appointment status lookup on the session passed in.
        /// </summary>
        public AppointmentStatusDA(RalriNixSession session)
        {
            base.session = session;
        }
    }
}
namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _ActivityLogDA.
	/// </summary>
	public class _ActivityLogDA : BaseDA<ActivityLog>, IActivityLogDA
	{
		/// <summary>
		/// Activity log entries with no queries beyond those of BaseDA.
		/// </summary>
		public _ActivityLogDA()
		{
		} //_ActivityLogDA
	}
}
