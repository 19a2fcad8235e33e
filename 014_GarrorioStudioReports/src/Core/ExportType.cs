/*
 * Lists the two formats a report can be exported to.
 */
namespace Garrorio.Studio.Reports.Core
{
    public enum ExportType
    {
        Excel,
        Pdf
    }
}
