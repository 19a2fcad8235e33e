namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// What an attendance entry records; Attendance.Action keeps the member's value.
    /// </summary>
    public enum ActionEnum
    {
        None = 0,
        Login = 1,
        Logout = 2,
        Away = 3,
        Return = 4
    }
}
