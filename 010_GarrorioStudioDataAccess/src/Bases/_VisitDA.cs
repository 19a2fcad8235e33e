/*
 * Types BaseDA to Visit and adds two lookups: a visit's VisitService rows, read through a
 * VisitServiceDA on this session, and the visit tied to an appointment.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.Entity.Interfaces;

using System.Collections;
using RalriNix;

#endregion

namespace Garrorio.Studio.DataAccess.Bases
{
	public class _VisitDA : BaseDA<Visit>, IVisitDA
	{
		#region IVisitDA implementation

		public IList GetVisitServiceList(Visit oVisit)
		{
			return new VisitServiceDA(session).FindAll(new EqualsFilter("VisitId",((_Visit)oVisit).Id));
		}

    /// <summary>
    /// Select visit based on given appointment id
    /// </summary>
    /// <param name="appointment"></param>
    /// <returns></returns>
    public Visit GetByAppointment(Appointment appointment)
    {
        // Uses the single-result Find rather than FindAll, so the caller gets one Visit for the
        // appointment instead of a list.
        return Find(new EqualsFilter("AppointmentId", appointment.Id));
    }

		#endregion
	}
}
