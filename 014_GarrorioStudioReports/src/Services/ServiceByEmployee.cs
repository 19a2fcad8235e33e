/*
 * Shows service sales for a date range the user picks. Execute opens a date range dialog; only if
 * it is confirmed does it load the sales through ServiceBL and set the report's parameters, the
 * .rdlc file and the data source name, and then display the report. Whether or not the dialog was
 * confirmed, the method returns the base class's Execute result.
 */
using System;
using Draroria.Empire.Utility;
using Microsoft.Reporting.WinForms;
using Garrorio.Studio.UI.Dialogs;


namespace Garrorio.Studio.Reports.Services
{
    public class ServiceByEmployee : BaseReport
    {
        public override bool Execute()
        {
            DateDialog Dialog = new DateDialog();
            DateDialogReturn Result = null;
            // On cancel, none of the report state is set and nothing is shown.
            if (Dialog.Execute(SelectionMode.FromDateToDate, out Result))
            {
                ReportList = new BusinessLogic.Classes.ServiceBL().GetServiceSalesByDate(Dialog.FromDate, Dialog.ToDate);
                // Carries the whole range as one string despite its name, e.g. "<from> to <to>"
                // with both dates in the app's date format.
                ReportParameter FromDate = new ReportParameter("FromDate", GeneralUtils.FormatDate(Dialog.FromDate) + " to " + GeneralUtils.FormatDate(Dialog.ToDate));
                ReportParameter PrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
                ReportParameter Currency = new ReportParameter("Currency", GeneralUtils.CurrencySymbol);

                ReportParameter LogoPath = new ReportParameter("LogoPath", GetReportLogoPath());
                // Runs before ReportParams is built, which reads the Parameter_ fields.
                FillCompanyInfoParameters();
                ReportParams = new ReportParameter[] { PrintDate, LogoPath, Currency, FromDate,
                                                    Parameter_SalonName,
                                                    Parameter_Phone,
                                                    Parameter_RegistrationNumber,
                                                    Parameter_VATNumber,
                                                    Parameter_Website,
                                                    Parameter_Address_Line1,
                                                    Parameter_Address_Line2,
                                                    Parameter_Email,
                                                    Parameter_LogoPath
                };

                ReportFilename = "ServiceByEmployee.rdlc";
                DataSourceName = "Salon_Sales_Entities_Views_ServiceSalesView";

                ShowReport();
            }
            // Reached on both the confirmed and the cancelled path.
            return base.Execute();
        }      
    }
}
