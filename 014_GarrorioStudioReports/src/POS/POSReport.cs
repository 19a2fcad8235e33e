/*
 * Shows a single POS record. Id must be set before Execute, which loads the rows for that Id
 * through POSView and passes them to the report with the print date and logo path.
 */
using System;

using Microsoft.Reporting.WinForms;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Reports.POS
{
    public class POSReport : BaseReport
    {
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public override bool Execute()
        {
            POSView posview = new POSView();
            // Replaces ReportList instead of clearing and refilling it.
            ReportList = posview.getById(Id);
            ReportParameter parameterPrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
            ReportParameter parameterLogoPath = new Microsoft.Reporting.WinForms.ReportParameter("LogoPath", GetReportLogoPath());                                                

            DataSourceName = "Salon_Sales_Reports_POS_POSView";
            ReportFilename = "POSReport.rdlc";
            ReportParams = new ReportParameter[] { parameterPrintDate, parameterLogoPath };           
            ShowReport();
            return base.Execute();
           
        }                

    }


}
