/*
 * Carries one appointments-report row as plain get/set string properties. Nothing is computed,
 * checked or converted here, so the code that fills a row decides how dates, times and names are
 * formatted, and the report prints them unchanged.
 */
namespace Garrorio.Studio.Reports.Appointment.Views
{
    /// <summary>
    /// Row for the appointments report, one per booked service, with every value as display text.
    /// </summary>
    public class AppointmentView
    {
        private string _Date;
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        private string _EmployeeName;
        public string EmployeeName
        {
            get { return _EmployeeName; }
            set { _EmployeeName = value; }
        }

        private string _ClientName;
        public string ClientName
        {
            get { return _ClientName; }
            set { _ClientName = value; }
        }

        /// <summary>
        /// StartTime and EndTime are independent text with no link to Date, so nothing here checks
        /// that the end follows the start or that both fall on that day.
        /// </summary>
        private string _StartTime;
        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        private string _EndTime;
        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        private string _ResourceName;
        public string ResourceName
        {
            get { return _ResourceName; }
            set { _ResourceName = value; }
        }

        private string _Status;
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
