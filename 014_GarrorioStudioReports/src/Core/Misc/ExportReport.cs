/*
 * Asks where to save, offering the report's display name, and renders the report into that file as
 * Excel or PDF.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Garrorio.Studio.Reports.Core.Misc
{
    /// <summary>
    /// Renders a report into a file the user names.
    /// </summary>
    public class ExportReport
    {
        public void Export(LocalReport report, ExportType type)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = report.DisplayName;
            // Any type other than Excel gets the PDF filter and PDF rendering.
            dialog.Filter = type == ExportType.Excel ? "Excel (*.xls)|*.xls" : "PDF (*.pdf)|*.pdf";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                using (FileStream file = new FileStream(dialog.FileName, FileMode.Create))
                {
                    Warning[] warnings;
                    // Rendering writes to the open file returned by the delegate, and the using
                    // block closes that file afterwards.
                    report.Render(type == ExportType.Excel ? "Excel" : "PDF", null, delegate { return file; }, out warnings);
                }
            }
        }
    }
}
