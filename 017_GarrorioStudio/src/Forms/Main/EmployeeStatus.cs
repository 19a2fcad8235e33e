/*
 * Three states an employee can have in the main form.
 */
namespace Garrorio.Studio.Forms.Main
{
    public enum EmployeeStatus
    {
        Away,
        Available,
        LogedOff
    }
}
