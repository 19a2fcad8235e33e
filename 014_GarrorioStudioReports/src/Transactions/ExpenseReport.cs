/*
 * Asks for a date range, loads the expense headers the data layer finds between the two dates, and
 * shows them in the Expense report. The range, print date, currency symbol, logo and company
 * details go in as parameters.
 */
using System;
using Garrorio.Studio.DataAccess;
using Microsoft.Reporting.WinForms;
using Garrorio.Studio.UI.Dialogs;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Reports.Transactions
{
    /// <summary>
    /// Expenses invoiced over a date range the user picks.
    /// </summary>
    public class ExpenseReport : BaseReport
    {
        public override bool Execute()
        {
            DateDialog dateDialog = new DateDialog();
            DateDialogReturn returnValue = null;
            // On cancel nothing is loaded or shown, and Execute returns true just as it does after
            // a shown report.
            if (dateDialog.Execute(SelectionMode.FromDateToDate, out returnValue))
            {
                this.ReportList = new ExpenseHeaderDA(ReportUtils.GetSession()).GetBetweenDates(dateDialog.FromDate, dateDialog.ToDate);
                this.ReportFilename = "Expense.rdlc";
                DataSourceName = "Salon_Sales_Entities_ExpenseHeader";
                // Fills the Parameter_ fields before the array below reads them.
                FillCompanyInfoParameters();
                // FromDate carries both ends of the range as one text: the formatted from date, "
                // to ", then the formatted to date.
                ReportParameter pFromDate = new ReportParameter("FromDate", GeneralUtils.FormatDate(dateDialog.FromDate) + " to " + GeneralUtils.FormatDate(dateDialog.ToDate));
                ReportParameter pPrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
                ReportParameter pCurrency = new ReportParameter("Currency", GeneralUtils.CurrencySymbol);
                ReportParameter pLogoPath = new ReportParameter("LogoPath", GetReportLogoPath());
                this.ReportParams = new ReportParameter[] { pFromDate, pPrintDate, pCurrency, pLogoPath, Parameter_SalonName, Parameter_Phone, Parameter_RegistrationNumber, Parameter_VATNumber, Parameter_Website, Parameter_Address_Line1, Parameter_Address_Line2, Parameter_Email, Parameter_LogoPath };
                this.ShowReport();
            }

            return base.Execute();
        }
    }
}
