/*
 * Asks the user for a date range and, only if the dialog is confirmed, loads resource allocations
 * for that range and shows them in a local report with date, logo and company parameters. The base
 * report's Execute result is returned whether or not the dialog was confirmed.
 */
#region Using Directives
using System;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Dialogs;
#endregion

namespace Garrorio.Studio.Reports.Appointment
{
    public class Resource_Report : BaseReport
    {
        public override bool Execute()
        {
            DateDialog dateDialog = new DateDialog();
            DateDialogReturn inputs = null;

            // A cancelled dialog skips loading and showing entirely; the range used below is read
            // from the dialog's FromDate and ToDate properties, not from inputs.
            if (dateDialog.Execute(SelectionMode.FromDateToDate, out inputs))
            {
                ReportList.Clear();
                ReportList = new AppointmentBL().GetResourceAllocationsByDate(dateDialog.FromDate, dateDialog.ToDate);

                // Despite its name, the FromDate parameter carries the whole range as one string:
                // the two formatted dates joined by " to ".
                Microsoft.Reporting.WinForms.ReportParameter ParameterInFromDate = new Microsoft.Reporting.WinForms.ReportParameter("FromDate", Draroria.Empire.Utility.GeneralUtils.FormatDate(dateDialog.FromDate) + " to " + Draroria.Empire.Utility.GeneralUtils.FormatDate(dateDialog.ToDate));
                Microsoft.Reporting.WinForms.ReportParameter ParameterInPrintDate = new Microsoft.Reporting.WinForms.ReportParameter("PrintDate", Draroria.Empire.Utility.GeneralUtils.FormatDate(System.DateTime.Today));
                Microsoft.Reporting.WinForms.ReportParameter ParameterInLogo = new Microsoft.Reporting.WinForms.ReportParameter("LogoPath", GetReportLogoPath());

                // Runs before the array is built, since the array reads the company parameter
                // fields.
                FillCompanyInfoParameters();

                ReportParams = new Microsoft.Reporting.WinForms.ReportParameter[] { ParameterInPrintDate, ParameterInLogo, 
                                                                                    ParameterInFromDate,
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

                // The report file and data source name are both set before ShowReport is called.
                ReportFilename = "ResourceScheduleReport.rdlc";
                DataSourceName = "Salon_Sales_Entities_Views_ResourceAllocationView";
                ShowReport();
            }

            return base.Execute();
        }
    }
}
