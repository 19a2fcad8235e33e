/*
 * Offers to print the appointments for the next working day once today's closing time has passed.
 * It asks the user first and reports whether a printout ran.
 */
using System;
using System.Collections.Generic;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using System.Collections;
using Garrorio.Studio;
using Garrorio.Studio.Reports.Appointment;


namespace Garrorio.Studio.Forms.Main.Appointments.Classes
{
    public class PrintoutReminder
    {

        private AppointmentBL bl = new AppointmentBL();

        private AppointmentDA da = new AppointmentDA(GlobalUtils.GetSession());

        public PrintoutReminder()
        {
        }

        public bool Check()
        {
            // Both conditions must hold: the reminder setting is on and the current time is later
            // than today's ToTime. Otherwise the check is only logged.
            if (GlobalUtils.GetSettings().ApplicationSettings.AppointmentPrintoutReminder && DateTime.Now > GlobalUtils.GetDaySetting(DateTime.Today).ToTime)
            {

                DateTime working = BLUtils.GetNextWorkingDay();

                IList appointments = da.GetAppointmentsByDate(working);

                // With no appointments on that day, the method returns false without asking the
                // user.
                if (appointments.Count > 0)
                {
                    if (GlobalUtils.Confirm("Do you want to take Printout of tomorrow's Appointments?"))
                    {
                        new Appointment_Report().ExecuteForDate(working);
                        // The method returns true only when the user confirms and the report has
                        // been run.
                        return true;
                    }
                }
            }
            else
            {
                GlobalUtils.WriteLog("Printout check discarded!");
            }

            return false;
        }
    }
}
