/*
 * Asks for a date range, selects the matching sales headers through an AND filter and shows them
 * in the CreditCard report. The range, print date, currency symbol, logo and company details go in
 * as parameters.
 */
using System;
using System.Collections;
using Garrorio.Studio.DataAccess;
using Microsoft.Reporting.WinForms;
using Garrorio.Studio.UI.Dialogs;
using Draroria.Empire.Utility;
using RalriNix;

namespace Garrorio.Studio.Reports.Transactions
{
    /// <summary>
    /// Completed sales paid (in part) by card over a date range the user picks.
    /// </summary>
    public class CreditCardReport : BaseReport
    {
        public override bool Execute()
        {
            DateDialog dateDialog = new DateDialog();
            DateDialogReturn returnValue = null;
            // Only a confirmed range loads and shows anything; a cancelled dialog goes straight to
            // returning true.
            if (dateDialog.Execute(SelectionMode.FromDateToDate, out returnValue))
            {
                this.ReportList = GetCardPaymentsBetweenDates(dateDialog.FromDate, dateDialog.ToDate);
                this.ReportFilename = "CreditCard.rdlc";
                DataSourceName = "Salon_Sales_Entities_Views_TransactionView";
                // Called before the array built a few lines below, which reads the Parameter_
                // fields this call sets.
                FillCompanyInfoParameters();
                ReportParameter pFromDate = new ReportParameter("FromDate", GeneralUtils.FormatDate(dateDialog.FromDate) + " to " + GeneralUtils.FormatDate(dateDialog.ToDate));
                ReportParameter pPrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
                ReportParameter pCurrency = new ReportParameter("Currency", GeneralUtils.CurrencySymbol);
                ReportParameter pLogoPath = new ReportParameter("LogoPath", GetReportLogoPath());
                this.ReportParams = new ReportParameter[] { pFromDate, pPrintDate, pCurrency, pLogoPath, Parameter_SalonName, Parameter_Phone, Parameter_RegistrationNumber, Parameter_VATNumber, Parameter_Website, Parameter_Address_Line1, Parameter_Address_Line2, Parameter_Email, Parameter_LogoPath };
                this.ShowReport();
            }

            return base.Execute();
        }

        /// <summary>
        /// Completed sales ended within the range (date part only) with a card payment.
        /// </summary>
        private IList GetCardPaymentsBetweenDates(DateTime fromdate, DateTime todate)
        {
            // A sale must meet all three conditions to be listed.
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("Status", 1));
            filter.Add(new BetweenFilter("EndOfSaleDate", fromdate, todate, MatchType.DateOnly));
            // The test is strictly greater than zero: a sale with CardPayment 0 is left out, while
            // one paid only partly by card, even 0.01, is kept.
            filter.Add(new GreaterThanFilter("CardPayment", 0));

            // Runs the filter through the sales header data access on the shared session.
            return new SalesHeaderDA(ReportUtils.GetSession()).FindAll(filter);
        }
    }
}
