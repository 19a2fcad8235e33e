/*
 * Asks for a date range and, if it is confirmed, loads the daily transactions between those dates
 * from ReportBL. It then sets the file, data source name and parameters and shows
 * DailyTransaction.rdlc. If the dialog is cancelled, no report is built and the method only
 * returns base.Execute().
 */
using System;
using Garrorio.Studio.BusinessLogic;
using Microsoft.Reporting.WinForms;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.Entity.Views;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Reports.Transactions
{
    public class DailyTransactionReport : BaseReport
    {
        public override bool Execute()
        {
            DateDialog dateDialog = new DateDialog();
            DateDialogReturn returnValue = null;
            if (dateDialog.Execute(SelectionMode.FromDateToDate, out returnValue))
            {
                this.ReportList = new ReportBL().GetDailyTransactionsBetweenDates(dateDialog.FromDate, dateDialog.ToDate);
                this.ReportFilename = "DailyTransaction.rdlc";
                DataSourceName = "Salon_Sales_Entities_Views_TransactionView" ;
                // This is called before the parameter array is built because the array reads the
                // Parameter_ fields it fills; the local parameters created below do not depend on
                // it.
                FillCompanyInfoParameters();
                ReportParameter pFromDate = new ReportParameter("FromDate", GeneralUtils.FormatDate(dateDialog.FromDate) + " to " + GeneralUtils.FormatDate(dateDialog.ToDate));
                ReportParameter pPrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
                ReportParameter pCurrency = new ReportParameter("Currency", GeneralUtils.CurrencySymbol);
                ReportParameter pLogoPath = new ReportParameter("LogoPath",GetReportLogoPath());
                this.ReportParams = new ReportParameter[] { pFromDate, pPrintDate, pCurrency, pLogoPath, Parameter_SalonName,Parameter_Phone,Parameter_RegistrationNumber,Parameter_VATNumber,Parameter_Website,Parameter_Address_Line1,Parameter_Address_Line2,Parameter_Email ,Parameter_LogoPath};
                this.ShowReport();
            }

            // This line runs on both paths, so a cancelled dialog gives the same return as a shown
            // report.
            return base.Execute();
        }
    }
}
