/*
 * Asks for a date range, loads the visits in it from the business layer and shows them in the
 * ClientVisit report. The range, the print date and the company details go in as parameters.
 */
using System;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Dialogs;
using Microsoft.Reporting.WinForms;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Reports.Clients
{
    /// <summary>
    /// Client visits over a date range the user picks.
    /// </summary>
    public class ClientVisit_Report : BaseReport
    {
        public override bool Execute()
        {
            DateDialog dateDialog = new DateDialog();
            DateDialogReturn returnValue = null;
            // Everything in this block runs only when the user confirms the range; on cancel no
            // report is shown, and Execute still returns true.
            if (dateDialog.Execute(SelectionMode.FromDateToDate, out returnValue))
            {
                this.ReportList = new WalkinBL().GetVisits(dateDialog.FromDate, dateDialog.ToDate);
                this.ReportFilename = "ClientVisit.rdlc";
                DataSourceName = "Salon_Sales_Entities_Visit";
                FillCompanyInfoParameters();
                // FromDate holds the whole range as one text: the two formatted dates joined by "
                // to ".
                ReportParameter pFromDate = new ReportParameter("FromDate", GeneralUtils.FormatDate(dateDialog.FromDate) + " to " + GeneralUtils.FormatDate(dateDialog.ToDate));
                ReportParameter pPrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
                ReportParameter pLogoPath = new ReportParameter("LogoPath", GetReportLogoPath());
                this.ReportParams = new ReportParameter[] { pFromDate, pPrintDate, pLogoPath, Parameter_SalonName, Parameter_Phone, Parameter_RegistrationNumber, Parameter_VATNumber, Parameter_Website, Parameter_Address_Line1, Parameter_Address_Line2, Parameter_Email, Parameter_LogoPath };
                this.ShowReport();
            }

            return base.Execute();
        }
    }
}
