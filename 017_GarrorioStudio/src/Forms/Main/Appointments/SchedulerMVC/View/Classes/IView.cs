/*
 * Scheduler view contract: it reacts to model changes and exposes the header items.
 */
using System.Collections;
using Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.Model;

namespace Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.View.Classes
{
    public interface IView
    {
        void OnModelChanged(ScheduleModel model);
        IList HeaderItems { get; set; }
    }
}
