/*
 * Describes an item shown on the appointment schedule grid: its appointment, service, client,
 * employee, time span and grid cell. It also carries events for update, delete, status change and
 * mouse movement, and a method that draws it on a grid with a header grid.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.Forms.Main.Appointments.Interfaces
{
    public interface IScheduleItem
    {
        ScheduleItemStatusEnumeration Status { get; set; }
        int AppointmentId { get; set; }
        int AppointmentServiceId { get; set; }
        /// <summary>
        /// Nullable, so an item can exist without a resource allocation.
        /// </summary>
        int? ResourceAllocationId { get; set; }
        int ClientId { get; set; }
        int Slots { get; set; }
        int EmployeeId { get; set; }
        DateTime StartTime { get; set; }
        DateTime EndTime { get; set; }
        int ServiceId { get; set; }
        string ServiceName { get; set; }
        string ClientName { get; set; }
        string ResourceName { get; set; }
        /// <summary>
        /// Row and column of the grid cell where the item sits.
        /// </summary>
        int CellRowIndex { get; set; }
        int CellColumnIndex { get; set; }

        event OnUpdate Update;
        event OnDelete Delete;
        event OnStatusChange StatusChanged;
        event MouseEventHandler MouseMoving;

        /// <summary>
        /// Takes the body grid and the header grid and reports success as a bool.
        /// </summary>
        bool ShowItem(DataGridView parent, DataGridView header);
    }
}
