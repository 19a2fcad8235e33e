/*
 * Two date-range reports that follow the same flow. A DateDialog picks the range, ReportBL
 * supplies the rows, company and date parameters are set, and ShowReport displays the chosen RDLC
 * file. ProductSalesSummary lists product sales and includes a currency parameter.
 * OutstandingOrders lists outstanding orders and has no currency parameter. Both return true
 * whether or not the dialog was confirmed.
 */
using System;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Dialogs;
using Draroria.Empire.Utility;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;
using Garrorio.Studio.Entity.Views;

namespace Garrorio.Studio.Reports.Stocks
{
    public class ProductSalesSummary : BaseReport
    {
        public override bool Execute()
        {
            DateDialog dateDialog = new DateDialog();
            DateDialogReturn returnValue = null;
            if (dateDialog.Execute(Garrorio.Studio.UI.Dialogs.SelectionMode.FromDateToDate, out returnValue))
            {
                ReportList = new ReportBL().GetProductSales(dateDialog.FromDate, dateDialog.ToDate);
                // The range is passed as one string, built as the formatted from date, then " to
                // ", then the formatted to date.
                ReportParameter parameter_FromDate = new ReportParameter("FromDate", GeneralUtils.FormatDate(dateDialog.FromDate) + " to " + GeneralUtils.FormatDate(dateDialog.ToDate));
                ReportParameter parameter_PrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
                ReportParameter parameter_Currency = new ReportParameter("Currency", GeneralUtils.CurrencySymbol);
                ReportParameter parameter_Logo = new ReportParameter("LogoPath",GetReportLogoPath());

                // Fills the Parameter_ fields, which are read into the array on the next line.
                FillCompanyInfoParameters();
                this.ReportParams = new ReportParameter[] { parameter_FromDate, parameter_PrintDate, parameter_Currency,parameter_Logo , Parameter_SalonName,Parameter_Phone,Parameter_RegistrationNumber,Parameter_VATNumber,Parameter_Website,Parameter_Address_Line1,Parameter_Address_Line2,Parameter_Email ,Parameter_LogoPath};
                ReportFilename = "ProductSalesSummary.rdlc";
                DataSourceName = "Salon_Sales_Entities_Views_ProductSalesView";
                ShowReport();
            }
                
            // This returns true even when the dialog was cancelled, so the caller cannot tell
            // whether a report was shown.
            return true;
        }
    }


    /// <summary>
    /// Same flow as ProductSalesSummary, but the rows come from GetOutstandingOrdersByDate and are
    /// bound under the "Salon_Sales_Entities_Order" data source name.
    /// </summary>
    public class OutstandingOrders : BaseReport
    {
        public override bool Execute()
        {
            DateDialog dateDialog = new DateDialog();
            DateDialogReturn returnValue = null;
            if (dateDialog.Execute(Garrorio.Studio.UI.Dialogs.SelectionMode.FromDateToDate, out returnValue))
            {

                ReportList = new ReportBL().GetOutstandingOrdersByDate(dateDialog.FromDate, dateDialog.ToDate);
                ReportParameter parameter_FromDate = new ReportParameter("FromDate", GeneralUtils.FormatDate(dateDialog.FromDate) + " to " + GeneralUtils.FormatDate(dateDialog.ToDate));
                ReportParameter parameter_Logo = new ReportParameter("LogoPath",GetReportLogoPath());
                ReportParameter parameter_PrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
                // This must run before the array below reads the Parameter_ fields it fills.
                FillCompanyInfoParameters();
                this.ReportParams = new ReportParameter[] { parameter_PrintDate, parameter_Logo, parameter_FromDate, Parameter_SalonName,Parameter_Phone,Parameter_RegistrationNumber,Parameter_VATNumber,Parameter_Website,Parameter_Address_Line1,Parameter_Address_Line2,Parameter_Email ,Parameter_LogoPath};
                ReportFilename = "OutstandingOrders.rdlc";
                DataSourceName = "Salon_Sales_Entities_Order";
                ShowReport();
            }

            // Returns true whether or not the date range was confirmed.
            return true;
        }
    }
}
