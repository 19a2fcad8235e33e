namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// The state of an appointment; Appointment.StatusId keeps the member's value. A new
    /// appointment starts as Pending (0).
    /// </summary>
    public enum ScheduleItemStatusEnumeration
    {
        Pending = 0,
        Arrived = 1,
        CheckedOut = 2,
        Confirmed = 3,
        NoShow = 4,
        Cancelled = 5,
        Deleted = 6,
        UndoCheckOut = 7,
        /// <summary>
        /// Names the appointment book uses for Pending, CheckedOut and NoShow.
        /// </summary>
        Appointment = Pending,
        CheckOut = CheckedOut,
        NotCome = NoShow
    }
}
