/*
 * Attendance actions a user can issue, with None as the zero default.
 */
namespace Garrorio.Studio.Employees.Attendances
{
    public enum UserCommand
    {
        None = 0,
        SignIn,
        SignOut,
        Away,
        Return
    }
}
