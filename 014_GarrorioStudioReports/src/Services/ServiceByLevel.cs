/*
 * Asks for a date range and, only if the dialog is confirmed, loads service sales for that range
 * from ServiceBL. It then sets the range, print date, logo, currency and company parameters and
 * shows ServiceByLevel.rdlc. If the dialog is cancelled, all of this is skipped and the method
 * only returns base.Execute().
 */
using System;
using Garrorio.Studio.BusinessLogic.Classes;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.Entity.Views ;
using Microsoft.Reporting.WinForms;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Reports.Services
{
    public class ServiceByLevel : BaseReport
    {
        #region  Execute 

        public override bool Execute()
        {
            DateDialog dateDialog = new DateDialog();
            DateDialogReturn returnValue = null;
            if (dateDialog.Execute(SelectionMode.FromDateToDate, out returnValue))
            {
                this.ReportList = new ServiceBL().GetServiceSalesByDate(dateDialog.FromDate, dateDialog.ToDate);
                // The "FromDate" parameter holds the whole range as one string: the formatted from
                // date, then " to ", then the formatted to date.
                ReportParameter parameter_FromDate = new ReportParameter("FromDate", GeneralUtils.FormatDate(dateDialog.FromDate) + " to " + GeneralUtils.FormatDate(dateDialog.ToDate));
                ReportParameter parameter_PrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
                ReportParameter parameter_Currency = new ReportParameter("Currency", GeneralUtils.CurrencySymbol);
                ReportParameter parameter_Logo = new ReportParameter("LogoPath",GetReportLogoPath());
                // This call fills the Parameter_ fields, so it has to come before they are copied
                // into ReportParams below.
                FillCompanyInfoParameters();

                this.ReportParams = new ReportParameter[] { parameter_FromDate, parameter_PrintDate, parameter_Logo , parameter_Currency ,Parameter_SalonName,Parameter_Phone,Parameter_RegistrationNumber,Parameter_VATNumber,Parameter_Website , Parameter_Address_Line1 ,Parameter_Address_Line2 ,Parameter_Email , Parameter_LogoPath };
                ReportFilename = "ServiceByLevel.rdlc";
                DataSourceName = "Salon_Sales_Entities_Views_ServiceSalesView";

                this.ShowReport();
            }

            return base.Execute();
        }

        #endregion
    }
}
