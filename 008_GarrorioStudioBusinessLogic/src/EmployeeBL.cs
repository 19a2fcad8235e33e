/*
 * Serves employee lookups and scheduling checks for a salon-style booking flow. It loads photos,
 * tests availability against today's visits and against cached rosters, renumbers stylist
 * positions, and compares PINs. IsAvailableForTimePeriod writes Message and ShortMessage, and
 * GetEmployeeStatus reads ShortMessage right after each call, so the class keeps per-call state
 * and one instance shouldn't run two checks at once. GetEmployeeStatus turns those checks into a
 * grid of RosterStatus cells, one column per HeaderItem and one row per time slot. The remaining
 * classes are plain property holders used by these methods or their callers.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Draroria.Empire.Utility;
using System.Drawing;
using RalriNix;
namespace Garrorio.Studio.BusinessLogic
{
    public class EmployeeBL
    {
        /// <summary>
        /// Holds the short reason from the most recent IsAvailableForTimePeriod call, and is empty
        /// when that call returned true.
        /// </summary>
        private string shortMessage;
        private string message;
        /// <summary>
        /// Built when the object is constructed and used only by GetEmployeeById; the other methods
        /// create their own EmployeeDA.
        /// </summary>
        private EmployeeDA da = new EmployeeDA(BLUtils.GetSession());
        public Employee GetEmployeeById(int id)
        {
            Employee emplyee = da.GetById(id);
            return emplyee;
        }
        /// <summary>
        /// The employee must not be null. Stored photo bytes are decoded and made transparent. With
        /// no photo, a default bitmap from an embedded resource is used instead. If decoding fails,
        /// the exception goes to HandleException and null is returned.
        /// </summary>
        public Image GetEmployeePhoto(Employee employee)
        {
            if (employee.Photo != null)
            {
                try
                {
                    byte[] img = new byte[0];
                    img = employee.Photo;
                    MemoryStream ms = new System.IO.MemoryStream(img);
                    Image image = Image.FromStream(ms);
                    image = GeneralUtils.GetTransparentImage(image);
                    return image;
                }
                catch (Exception ex)
                {
                    BLUtils.GetInteractBackInterface().HandleException(ex);
                }
            }
            else
            {
                Image image = GeneralUtils.GetBitmapFromResource("Salon.Sales.Resources.DefaultEmployeeSmall.bmp");
                image = GeneralUtils.GetTransparentImage(image);
                return image;
            }
            return null;
        }
        /// <summary>
        /// Reads two hex characters per byte, so "0aFF" becomes {0x0A, 0xFF}. An odd-length string
        /// makes the last Substring call throw.
        /// </summary>
        private byte[] HexStringToBytes(string hex)
        {
            byte[] returnBytes = new byte[hex.Length / 2];
            int j = 0;
            for (int i = 0; i < hex.Length; i += 2)
            {
                returnBytes[j] = Convert.ToByte(hex.Substring(i, 2), 16);
                j++;
            }
            return returnBytes;
        }
        /// <summary>
        /// Checks today's visits with Status 1 for this employee, comparing only time of day. It
        /// returns true and leaves WaitingTime untouched when no visit conflicts. On a conflict it
        /// sets WaitingTime to the minutes from now until that visit ends, clamped at 0. For
        /// example, a visit ending 14:30 checked at 14:10 gives 20.
        /// </summary>
        public bool IsAvailableforService(Employee employee, DateTime StartTime, DateTime EndTime, ref int WaitingTime)
        {
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("Date", BLUtils.GetCurrentDateTime().Date, MatchType.DateOnly));
            filter.Add(new EqualsFilter("Status", 1));
            filter.Add(new EqualsFilter("EmployeeId", employee.Id));
            VisitDA da = new VisitDA(BLUtils.GetSession());
            bool flag = true;
            foreach (Visit visit in da.FindAll(filter))
            {
                // For a visit starting at 10:00, a request for 09:00–09:30 passes, while
                // 09:30–10:15 or any start at or after 10:00 conflicts.
                if ((StartTime.TimeOfDay >= visit.StartTime.TimeOfDay) || (EndTime.TimeOfDay > visit.StartTime.TimeOfDay))
                {
                    flag = false;
                    TimeSpan timeSpan = visit.EndTime.TimeOfDay - BLUtils.GetCurrentDateTime().TimeOfDay;
                    if (timeSpan.TotalMinutes < 0)
                        WaitingTime = 0;
                    else
                        WaitingTime = (int)timeSpan.TotalMinutes;
                    // Only the first conflicting visit in FindAll order sets WaitingTime.
                    break;
                }
            }
            return flag;
        }
        public IList GetActiveStylists()
        {
            EmployeeDA da = new EmployeeDA(BLUtils.GetSession());
            return da.GetActiveStylists();
        }
        public List<Employee> GetSkilledStylists(Service s)
        {
            /* 1) Get EmployeeSkill from EmployeeSkill table
             * 2) Check the Employee is "Active"
             * 3) Check the Employee is "Stylist"
             * 4) Check in SkillServies , the employee can do this service */
            List<Employee> employees = new List<Employee>();
            EmployeeSkillDA employeeSkillDA = new EmployeeSkillDA(BLUtils.GetSession());
            // Each skill row is checked separately; an employee with two skills that both cover
            // the service is added once.
            foreach (EmployeeSkill employeeSkill in employeeSkillDA.GetAll())
            {
                //Get employe
                EmployeeDA employeeDA = new EmployeeDA(BLUtils.GetSession());
                // IsActive and IsStylist each reload this employee by Id, so every skill row costs
                // three employee reads.
                Employee employee = employeeDA.GetById(employeeSkill.EmployeeId);
                if (IsActive(employee) && IsStylist(employee))
                {
                    SkillService skillService = new SkillService();
                    // SkillId is nullable, so a skill row with no SkillId makes .Value throw
                    // InvalidOperationException. The SkillService object is only used to carry the
                    // two ids into the filter and is never saved.
                    skillService.SkillId = employeeSkill.SkillId.Value;
                    skillService.ServiceId = s.Id;
                    AndFilter filter = new AndFilter();
                    filter.Add(new EqualsFilter("SkillId", skillService.SkillId));
                    filter.Add(new EqualsFilter("ServiceId", skillService.ServiceId));
                    SkillServiceDA skillServiceDA = new SkillServiceDA(BLUtils.GetSession());
                    if (skillServiceDA.Exists(filter) && !employees.Exists(e => e.Id == employee.Id))
                    {
                        employees.Add(employee);
                    }
                }
            }
            return employees;
        }
        /// <summary>
        /// Reads the stored record again, so the result ignores any unsaved change to the passed
        /// object's Active flag.
        /// </summary>
        public bool IsActive(Employee employee)
        {
            EmployeeDA employeeDA = new EmployeeDA(BLUtils.GetSession());
            return (employeeDA.GetById(employee.Id)).Active;
        }
        /// <summary>
        /// Any non-zero Position counts as stylist, matching the positioned set that UpdatePostion
        /// renumbers.
        /// </summary>
        public bool IsStylist(Employee employee)
        {
            EmployeeDA employeeDA = new EmployeeDA(BLUtils.GetSession());
            return (employeeDA.GetById(employee.Id)).Position != 0;
        }
        /// <summary>
        /// Renumbers every other employee with a non-zero Position to 1, 2, 3… in their current
        /// order, skipping the requested slot. For example, others at 1, 2, 3 with position 2
        /// become 1, 3, 4. The passed employee is not updated here, and a position beyond the list
        /// leaves no gap.
        /// </summary>
        public void UpdatePostion(Employee employee, int position)
        {
            EmployeeDA employeeDA = new EmployeeDA(BLUtils.GetSession());
            AndFilter andFilter = new AndFilter();
            andFilter.Add(new NotEqualsFilter("Id", employee.Id));
            andFilter.Add(new NotEqualsFilter("Position", 0));
            IList lstEmployee = employeeDA.FindAll(andFilter, new AscendingSorter("Position"));
            int pos = 1;
            foreach (Employee currEmployee in lstEmployee)
            {
                if (pos == position)
                    pos++;
                currEmployee.Position = pos;
                employeeDA.Update(currEmployee);
                pos++;
            }
        }
        /// <summary>
        /// Counts the same set IsStylist accepts: employees whose Position is not 0.
        /// </summary>
        public int GetNonZeroPositionsCount()
        {
            EmployeeDA employeeDA = new EmployeeDA(BLUtils.GetSession());
            return employeeDA.FindAll(new NotEqualsFilter("Position", 0)).Count;
        }
        /// <summary>
        /// A null employee fails, and a null or empty pin matches a null or empty stored PIN.
        /// Otherwise the comparison is exact and case-sensitive, so a stored null against "1234"
        /// fails.
        /// </summary>
        public bool IsPINValid(Employee employee, string pin)
        {
            if (employee == null) return false;

            if (string.IsNullOrEmpty(pin) && string.IsNullOrEmpty(employee.PIN)) return true;

            // This writes back to the passed employee, turning a null PIN into an empty string.
            employee.PIN = GeneralUtils.IIf(string.IsNullOrEmpty(employee.PIN), string.Empty, employee.PIN).ToString();
            pin = GeneralUtils.IIf(string.IsNullOrEmpty(pin), string.Empty, pin).ToString();
            return employee.PIN.Equals(pin);
        }
        public string ShortMessage { get { return shortMessage; } set { shortMessage = value; } }
        public string Message { get { return message; } set { message = value; } }
        /// <summary>
        /// A holiday at either end fails. The roster is looked up only for beginDateTime's employee
        /// and date. No roster means available, and annual or sick leave fails. A working shift
        /// needs both ends to fall within FromTime to ToTime. Any other shift type counts as
        /// available.
        /// </summary>
        public bool IsAvailableForTimePeriod(Employee employee, DateTime beginDateTime, DateTime endDateTime)
        {

            // Cleared first so that a true result never carries a reason left over from the
            // previous call.
            Message = string.Empty;
            ShortMessage = string.Empty;
            if (BLUtils.IsHoliday(beginDateTime) || BLUtils.IsHoliday(endDateTime))
            {
                ShortMessage = "Holiday";
                Message = "Given date is Holiday!";
                return false;
            }
            Roster roster = Cache.RosterCache.GetRoster(employee, beginDateTime);
            if (roster == null)
            {
                return true;
            }
            if (roster.Shift.ShiftTypeEnumeration == Shift.ShiftTypeEnum.AnnualLeave || roster.Shift.ShiftTypeEnumeration == Shift.ShiftTypeEnum.SickLeave)
            {
                ShortMessage = roster.Shift.ShiftTypeEnumeration.ToString();
                Message = roster.Shift.ShiftTypeEnumeration.ToString() + " - " + roster.Description;
                return false;
            }
            if (roster.Shift.ShiftTypeEnumeration == Shift.ShiftTypeEnum.Working)
            {
                if (GeneralUtils.IsTimeInPeriod(beginDateTime, roster.FromTime, roster.ToTime) && GeneralUtils.IsTimeInPeriod(endDateTime, roster.FromTime, roster.ToTime))
                    return true;
                else
                {
                    ShortMessage = "No Shift";
                    Message = "Given time do not occur in Employee Shift Time." + "\n\n" + "Employee: " + roster.Employee.GetFullName() + "\nShift Time: " + GeneralUtils.FormatTime(roster.FromTime) + " - " + GeneralUtils.FormatTime(roster.ToTime);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Cells in row i cover starttime + i*timebreak up to timebreak minutes later. For example,
        /// starttime 9:00, count 4 and timebreak 15 give rows at 9:00, 9:15, 9:30 and 9:45, with
        /// the last row checking 9:45–10:00. Two header items with the same EmployeeId make
        /// Columns.Add throw DuplicateNameException.
        /// </summary>
        public DataTable GetEmployeeStatus(DateTime starttime, int count,
			int timebreak, IList headeritems)
        {
            DataTable dataTable = new DataTable();

            foreach (HeaderItem headeritem in headeritems)
            {
                dataTable.Columns.Add(new DataColumn(headeritem.EmployeeId.ToString(), typeof(RosterStatus)));
            }

            for (int i = 0; i < count; ++i)
            {
                DateTime time = starttime.AddMinutes(timebreak * i);

                DataRow datarow = dataTable.NewRow();

                foreach (HeaderItem headeritem in headeritems)
                {
                    RosterStatus status = new RosterStatus();
                    status.IsAvailable = IsAvailableForTimePeriod(headeritem.Employee,
                        time, time.AddMinutes(timebreak));
                    // Must stay after IsAvailableForTimePeriod, because ShortMessage only holds
                    // that call's reason.
                    status.Message = ShortMessage;
                    datarow[headeritem.EmployeeId.ToString()] = (RosterStatus)status;
                }
                dataTable.Rows.Add(datarow);
            }
            return dataTable;
        }
    }
    /// <summary>
    /// Groups a service with an employee and a resource; nothing checks that they belong together.
    /// </summary>
    public class SelectedService
    {
        private Garrorio.Studio.Entity.Service _Service;

        public Garrorio.Studio.Entity.Service Service
        {
            set { _Service = value; }
            get { return _Service; }
        }

        private Garrorio.Studio.Entity.Employee _Employee;

        public Garrorio.Studio.Entity.Employee Employee
        {
            set { _Employee = value; }
            get { return _Employee; }
        }

        private Garrorio.Studio.Entity.Resource _Resource;

        public Garrorio.Studio.Entity.Resource Resource
        {
            set { _Resource = value; }
            get { return _Resource; }
        }
    }
    /// <summary>
    /// Cell value in the GetEmployeeStatus table, pairing the availability result with its short
    /// reason.
    /// </summary>
    public class RosterStatus
    {
        private string _Message;

        public string Message
        {
            set { _Message = value; }
            get { return _Message; }
        }
        private bool _IsAvailable;

        public bool IsAvailable
        {
            set { _IsAvailable = value; }
            get { return _IsAvailable; }
        }
    }
    /// <summary>
    /// GetEmployeeStatus names columns by EmployeeId but checks Employee, and nothing keeps the two
    /// matching. Caption and Image are not read in this class.
    /// </summary>
    public class HeaderItem
    {
        private Garrorio.Studio.Entity.Employee _Employee;

        public Garrorio.Studio.Entity.Employee Employee
        {
            set { _Employee = value; }
            get { return _Employee; }
        }
        private int _EmployeeId;

        public int EmployeeId
        {
            set { _EmployeeId = value; }
            get { return _EmployeeId; }
        }
        private string _Caption;

        public string Caption
        {
            set { _Caption = value; }
            get { return _Caption; }
        }
        private Image _Image;

        public Image Image
        {
            set { _Image = value; }
            get { return _Image; }
        }
    }
    /// <summary>
    /// Flat appointment slot record with a nullable ResourceAllocationId; no field is validated or
    /// derived here.
    /// </summary>
    public class ScheduleItem 
	{
        #region Private variables
        private ScheduleItemStatusEnumeration _Status;

        private int _AppointmentId;

        private int _AppointmentServiceId;

        private int? _ResourceAllocationId;

        private int _ClientId;

        private int _Slots;

        private int _EmployeeId;

        private DateTime _StartTime;

        private DateTime _EndTime;

        private int _ServiceId;

        private string _ServiceName;

        private string _ClientName;

        private string _ResourceName;

        #endregion

        #region Public properties

        public ScheduleItemStatusEnumeration Status
        {
            set { _Status = value; }
            get { return _Status; }
        }

        public int AppointmentId
        {
            set { _AppointmentId = value; }
            get { return _AppointmentId; }
        }

        public int AppointmentServiceId
        {
            set { _AppointmentServiceId = value; }
            get { return _AppointmentServiceId; }
        }

        public int? ResourceAllocationId
        {
            set { _ResourceAllocationId = value; }
            get { return _ResourceAllocationId; }
        }

        public int ClientId
        {
            set { _ClientId = value; }
            get { return _ClientId; }
        }

        public int Slots
        {
            set { _Slots = value; }
            get { return _Slots; }
        }

        public int EmployeeId
        {
            set { _EmployeeId = value; }
            get { return _EmployeeId; }
        }

        public DateTime StartTime
        {
            set { _StartTime = value; }
            get { return _StartTime; }
        }

        public DateTime EndTime
        {
            set { _EndTime = value; }
            get { return _EndTime; }
        }

        public int ServiceId
        {
            set { _ServiceId = value; }
            get { return _ServiceId; }
        }

        public string ServiceName
        {
            set { _ServiceName = value; }
            get { return _ServiceName; }
        }

        public string ClientName
        {
            set { _ClientName = value; }
            get { return _ClientName; }
        }

        public string ResourceName
        {
            set { _ResourceName = value; }
            get { return _ResourceName; }
        }

        #endregion
    }
}
