/*
 * Day shown either as a date or as a day name.
 */
namespace Garrorio.Studio.UI.Controls.Sage
{
    public enum DayDisplayFormat
    {
        AsDate,
        AsDayName
    }
}
