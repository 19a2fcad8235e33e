/*
 * Builds the appointments report by turning a date or date range into appointments, flattening
 * each appointment's services into one AppointmentView row apiece, and handing the rows and header
 * parameters to the base report. ExecuteForDate skips the dialog and uses one day as both ends of
 * the range. Execute asks the user for a range first. Both routes end in SetDataAndShowReport,
 * which uses the data-access fields created with the report object.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Microsoft.Reporting.WinForms;
using Draroria.Empire.Utility;

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.Reports.Appointment.Views;
using RalriNix;

namespace Garrorio.Studio.Reports.Appointment
{
    public class Appointment_Report : BaseReport
    {
        /// <summary>
        /// Each data-access object takes a session from BLUtils.GetSession() when the report object
        /// is constructed.
        /// </summary>
        AppointmentDA appointmentda = new AppointmentDA(BLUtils.GetSession());
        ClientDA clientda = new Garrorio.Studio.DataAccess.ClientDA(BLUtils.GetSession());
        ServiceDA serviceDA = new ServiceDA(BLUtils.GetSession());
        EmployeeDA employeeda = new EmployeeDA(BLUtils.GetSession());
        AppointmentServiceDA appntserviceda = new AppointmentServiceDA(BLUtils.GetSession());
        AppointmentBL appointmentbl = new AppointmentBL();

        public void ExecuteForDate(DateTime date)
        {
            SetDataAndShowReport(date, date, appointmentda.GetAppointmentsByDate(date));
        }

        public override bool Execute()
        {
            DateDialog dd = new DateDialog();
            DateDialogReturn ddr = null;
            IList appointmentlist = null;
            
            // If the dialog returns false, no report is built, but base.Execute is still called
            // and its result returned.
            if ( dd.Execute( SelectionMode.FromDateToDate, out ddr ))
            {
                appointmentlist = appointmentda.GetAppointmentsByDate(dd.FromDate, dd.ToDate);
                SetDataAndShowReport(dd.FromDate, dd.ToDate, appointmentlist);
            }

            return base.Execute();
        }

        private void SetDataAndShowReport(DateTime From, DateTime To, IList appointmentlist)
        {
            // Cleared first so a second run does not append rows to the previous run's list.
            ReportList.Clear();
            ReportFilename = "AppointmentsReport.rdlc";

            foreach (Garrorio.Studio.Entity.Appointment a in appointmentlist)
            {
                // One row is emitted per service on the appointment. An appointment with no
                // services adds no rows, and one with three services adds three, each repeating
                // the client lookup.
                foreach (AppointmentService appointmentService in appntserviceda.FindAll(new EqualsFilter("AppointmentId", a.Id)))
                {                    
                    Client client = clientda.GetById(a.ClientId);
                    
                    string contactPhone = client.MobilePhone;
                    // The mobile number is preferred. The home number is used when the mobile is
                    // null or empty, and the chosen number appears in square brackets after the
                    // client's name.
                    if (String.IsNullOrEmpty(contactPhone))
                        contactPhone = client.HomePhone;
                   
                    AppointmentView appointment = new AppointmentView();
                   
                    appointment.Date = a.Date.ToShortDateString();
                    appointment.EmployeeName = employeeda.GetById(appointmentService.EmployeeId).Alias;
                    appointment.ClientName = client.FirstName + " " + client.LastName +" ["+ contactPhone+"]";
                    appointment.StartTime = appointmentService.StartTime.ToShortTimeString();
                    appointment.EndTime =  appointmentService.EndTime.ToShortTimeString();

                    // Only services with a resource allocation get a ResourceName; the others
                    // leave it unset.
                    if (appointmentService.ResourceAllocationId != null)
                    {
                        appointment.ResourceName = appointmentbl.GetResourceForAppointmentService(appointmentService).Name;
                    }

                    appointment.Status = ((ScheduleItemStatusEnumeration)a.StatusId).ToString();

                    Service service = serviceDA.GetById(appointmentService.ServiceId);

                    appointment.Description = service.Name;
                    
                    ReportList.Add(appointment);
                }
            }

            // One FromDate parameter carries the whole range as the two formatted dates joined by
            // " to ".
            ReportParameter parameterFrom = new ReportParameter("FromDate", GeneralUtils.FormatDate(From)+" to "+
                GeneralUtils.FormatDate(To));
            ReportParameter parameterPrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
            ReportParameter parameterLogoPath = new Microsoft.Reporting.WinForms.ReportParameter("LogoPath", GetReportLogoPath());                                                
            // Called before the array below reads the Parameter_ fields.
            FillCompanyInfoParameters();
            ReportParams = new ReportParameter[] { parameterPrintDate, parameterLogoPath, parameterFrom, Parameter_SalonName, Parameter_Phone, Parameter_RegistrationNumber, Parameter_VATNumber, Parameter_Website, Parameter_Address_Line1, Parameter_Address_Line2, Parameter_Email, Parameter_LogoPath};
            DataSourceName = "Salon_Sales_Reports_Appointment_Views_AppointmentView";
            ShowReport();
        }
    }
}
