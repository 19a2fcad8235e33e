/*
 * Types BaseDA to AppointmentService and adds a lookup that returns one service for an
 * appointment: the earliest by StartTime, or null when it has none.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;

using System.Collections;
using RalriNix;

#endregion

namespace Garrorio.Studio.DataAccess.Bases
{
	public class _AppointmentServiceDA : BaseDA<AppointmentService>, IAppointmentServiceDA
	{

    /// <summary>
    /// Select appointment service based on given appointment id
    /// </summary>
    /// <param name="appointment"></param>
    /// <returns></returns>
    public AppointmentService GetByAppointment(Appointment appointment)
    {
        EqualsFilter filter = new EqualsFilter("AppointmentId", appointment.Id);
        // Sorting ascending by StartTime makes element 0 the earliest-starting service when the
        // appointment has several.
        IList appointmentServices = FindAll(filter, new AscendingSorter("StartTime"));

        // An empty result yields null rather than failing on index 0.
        if (appointmentServices.Count > 0)
            return appointmentServices[0] as AppointmentService;
        else
            return null;
    }
	}
}
