/*
 * Asks for a date range and shows the tips collected between those dates. Unlike the other
 * reports, the data is bound by setting DataSourceType to TipsCollectedView rather than by a data
 * source name. The method returns false when the dialog is cancelled.
 */
using System;
using Garrorio.Studio.BusinessLogic;
using Microsoft.Reporting.WinForms;
using Draroria.Empire.Utility;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.Entity.Views;

namespace Garrorio.Studio.Reports.Transactions
{
    public class TipsCollectedReport : BaseReport
    {
        public override bool Execute()
        {
            DateDialog dateDialog = new DateDialog ();
            DateDialog dialog = new DateDialog();
            // The out argument replaces this instance when Execute returns.
            DateDialogReturn returnValue = new DateDialogReturn();

            if (dialog.Execute(SelectionMode.FromDateToDate, out returnValue))
            {
                this.ReportList = new ReportBL().GetTipsCollectedBetweenDates(dialog.FromDate, dialog.ToDate);
                this.ReportFilename = "TipsCollected.rdlc";
                // The row type is set here instead of a DataSourceName string.
                this.DataSourceType = typeof(Garrorio.Studio.Entity.Views.TipsCollectedView);


                FillCompanyInfoParameters();
                ReportParameter pFromDate = new ReportParameter("FromDate", GeneralUtils.FormatDate(dialog.FromDate) + " to " + GeneralUtils.FormatDate(dialog.ToDate));
                ReportParameter pPrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
                ReportParameter pLogoPath = new ReportParameter("LogoPath",GetReportLogoPath());
                this.ReportParams = new ReportParameter[] { pFromDate, pPrintDate, pLogoPath, Parameter_SalonName,Parameter_Phone,Parameter_RegistrationNumber,Parameter_VATNumber,Parameter_Website,Parameter_Address_Line1,Parameter_Address_Line2,Parameter_Email ,Parameter_LogoPath};
                this.ShowReport();

                // base.Execute() is reached only after a confirmed range; a cancelled dialog
                // returns false in the else branch.
                return base.Execute();
            }
            else
                return false;
        }
    }
}
