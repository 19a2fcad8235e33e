/*
 * Log entry kinds, each given its own colors by ccLogBox.
 */
namespace Garrorio.Studio.UI.Widgets.Classes
{
    public enum LogItemType
    {
        Information,
        Warning,
        Error,
        Highlight
    }
}
