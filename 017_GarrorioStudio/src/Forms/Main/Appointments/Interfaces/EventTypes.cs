/*
 * Delegates for schedule item events that take the affected item and return a bool.
 */
using System.Windows.Forms;

namespace Garrorio.Studio.Forms.Main.Appointments.Interfaces
{
    public delegate bool OnDelete(IScheduleItem item);
    public delegate bool OnUpdate(IScheduleItem item);
    public delegate bool OnStatusChange(IScheduleItem item);
}
