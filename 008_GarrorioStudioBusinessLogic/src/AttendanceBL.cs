/*
 * Tracks employee presence from a log of Attendance rows, each an action (Login, Logout, Away or
 * Return) with a time. Login, Logout, Away and Return each append one row stamped with
 * BLUtils.GetCurrentDateTime() and then notify every registered listener; Logout also pairs itself
 * with the day's latest login into a LoginLogout row. Status queries read the newest row by
 * descending Id and also require a login dated today, so a session left open from an earlier day
 * does not count. LoginLogout rows feed the date-range list and the monthly hours total. The
 * listener list is static and shared by all instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using RalriNix;
using Draroria.Empire.Utility;
using Garrorio.Studio.BusinessLogic.Interfaces;

namespace Garrorio.Studio.BusinessLogic
{
	public class AttendanceBL
	{
		public bool IsSignedIn(Employee employee)
		{
            // Signed in means a login dated today and a newest row of Login, Away or Return; a
            // Logout, or no rows at all (None), means signed out.
            ActionEnum action = GetLastAction(employee);
            if (IsLoggedInToday(employee) &&
                (action == ActionEnum.Login || action == ActionEnum.Away || action == ActionEnum.Return))
                return true;
            return false;
		}

        public bool IsAvailable(Employee employee)
        {
            ActionEnum action = GetLastAction(employee);
            // Like IsSignedIn but Away does not count, so an employee who stepped away is signed
            // in yet not available.
            if (IsLoggedInToday(employee) && (action == ActionEnum.Login || action == ActionEnum.Return))
                return true;
            return false;
        }

		private bool IsLoggedInToday(Employee employee)
		{
            Attendance att = new Attendance();
            att.EmployeeId = employee.Id;
            att.ActionEnum = ActionEnum.Login;
			AndFilter filter = new AndFilter();
			filter.Add(new EqualsFilter("EmployeeId", employee.Id));
			filter.Add(new EqualsFilter("Action", (int) ActionEnum.Login));
			// Walks this employee's Login rows newest Id first and stops at the first one dated
			// today; if none is dated today the result is false.
			foreach(Attendance loginEntry in new AttendanceDA(BLUtils.GetSession()).FindAll(filter, new DescendingSorter("Id")))
			{
				DateTime loginDate = loginEntry.ActionTime;
				if(BLUtils.GetCurrentDateTime().Date == loginDate.Date)
				{
					return true;
				}
			}
			return false;
		}

		private ActionEnum GetLastAction(Employee employee)
		{
			Attendance attendance = GetLastAttendanceEntry(employee);
			if(attendance == null) 
			{
				return ActionEnum.None;
			}
			return attendance.ActionEnum;
		}

		private Attendance GetLastAttendanceEntry(Employee employee)
		{
            Attendance att = new Attendance();
            att.EmployeeId = employee.Id;
            // The highest Id is taken as the latest entry, across all action types; no rows gives
            // null.
            IList list = new AttendanceDA(BLUtils.GetSession()).FindAll(new EqualsFilter("EmployeeId", att.EmployeeId), new DescendingSorter("Id"));
			if(list.Count > 0) 
			{
				return list[0] as Attendance;
			}
			return null;
		}

		public bool Login(Employee employee)
		{
            Attendance attendance = new Attendance();
			attendance.Employee = employee;
            attendance.ActionEnum = ActionEnum.Login;
			attendance.ActionTime = BLUtils.GetCurrentDateTime();
            // Listeners are notified after the insert whether or not it succeeded.
            bool success = new AttendanceDA(BLUtils.GetSession()).Insert(attendance);
            NotifyListeners();
            return success;
		}

		public bool Logout(Employee employee)
		{
            Attendance attendance = new Attendance();
			attendance.Employee = employee;
            attendance.ActionEnum = ActionEnum.Logout;
			attendance.ActionTime = BLUtils.GetCurrentDateTime();
            bool success = new AttendanceDA(BLUtils.GetSession()).Insert(attendance);
            // The logout row is inserted first; it is then paired with the latest login dated
            // today, and if there is none no LoginLogout row is written.
            CreateLoginLogoutEntry(employee, GetLastLoginEntry(employee), attendance);
            NotifyListeners();
            return success;
		}

        private void CreateLoginLogoutEntry(Employee employee, Attendance login, Attendance logout)
        {
            // Either side missing means there is no span to record.
            if (login == null || logout == null)
                return;
            LoginLogout llentry = new LoginLogout();
            llentry.EmployeeId = employee.Id;
            llentry.LoginTime = login.ActionTime;
            llentry.LogoutTime = logout.ActionTime;
            new LoginLogoutDA(BLUtils.GetSession()).Insert(llentry);
        }

		public bool Away(Employee employee)
		{
            Attendance attendance = new Attendance();
			attendance.Employee = employee;
            attendance.ActionEnum = ActionEnum.Away;
			attendance.ActionTime = BLUtils.GetCurrentDateTime();
            bool success = new AttendanceDA(BLUtils.GetSession()).Insert(attendance);
            NotifyListeners();
            return success;
		}

		public bool Return(Employee employee)
		{
            Attendance attendance = new Attendance();
			attendance.Employee = employee;
            attendance.ActionEnum = ActionEnum.Return;
			attendance.ActionTime = BLUtils.GetCurrentDateTime();
            bool success = new AttendanceDA(BLUtils.GetSession()).Insert(attendance);
            NotifyListeners();
            return success;
		}

		public IList GetLoggedInEmployees()
		{
			IList list = new ArrayList();
			foreach(Employee employee in new EmployeeDA(BLUtils.GetSession()).GetAll())
			{
                // Inactive employees are skipped; each remaining one costs two attendance queries
                // through IsSignedIn.
                if(employee.Active && IsSignedIn(employee))
					list.Add(employee);
			}
			return list;
		}

        public IList GetLoggedOutEmployees()
        {
            IList list = new ArrayList();
            foreach (Employee employee in new EmployeeDA(BLUtils.GetSession()).GetAll())
            {
                if (employee.Active && !IsSignedIn(employee))
                    list.Add(employee);
            }
            return list;
        }

		public Attendance GetLastLoginEntry(Employee employee)
		{
            Attendance att = new Attendance();
            att.EmployeeId = employee.Id;
            att.ActionEnum = ActionEnum.Login;
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("EmployeeId", att.EmployeeId));
            filter.Add(new EqualsFilter("Action", att.Action));
			// Newest Id first, so the first row dated today is the day's latest login; rows from
			// earlier days are skipped and none gives null.
			foreach(Attendance loginEntry in new AttendanceDA(BLUtils.GetSession()).FindAll(filter, new DescendingSorter("Id")))
			{
				DateTime loginDate = loginEntry.ActionTime;
				// Must be today's entry...
				if(GeneralUtils.AreDatesEqual(loginDate, BLUtils.GetCurrentDateTime()))
				{
					return loginEntry;
				}
			}
			return null;
		}

        public Attendance GetLastLogoutEntry(Employee employee)
        {
            Attendance att = new Attendance();
            att.EmployeeId = employee.Id;
            att.ActionEnum = ActionEnum.Logout;
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("EmployeeId", att.EmployeeId));
            filter.Add(new EqualsFilter("Action", att.Action));
            // Same search as GetLastLoginEntry, but over Logout rows.
            foreach (Attendance loginEntry in new AttendanceDA(BLUtils.GetSession()).FindAll(filter, new DescendingSorter("Id")))
            {
                DateTime loginDate = loginEntry.ActionTime;
                // Must be today's entry...
                if (GeneralUtils.AreDatesEqual(loginDate, BLUtils.GetCurrentDateTime()))
                {
                    return loginEntry;
                }
            }
            return null;
        }

		#region GetLoginLogoutList
		public IList GetLoginLogoutList(DateTime from, DateTime to)
		{
			LoginLogoutDA da = new LoginLogoutDA(BLUtils.GetSession());
			AndFilter filter = new AndFilter();
			// Both bounds compare dates only: a span is kept when its login is on or after the
			// from day and its logout is on or before the to day, for every employee.
			filter.Add(new GreaterThanOrEqualsFilter("LoginTime", from, MatchType.DateOnly));
			filter.Add(new LesserThanOrEqualsFilter("LogoutTime", to, MatchType.DateOnly));
			return da.FindAll(filter);
		}
        #endregion

        /// <summary>
        /// Static, so listeners registered from any instance are shared and stay until
        /// RemoveListener is called.
        /// </summary>
        private static IList <IAttendanceEventListener> Listeners = new List<IAttendanceEventListener>();

        public static void AddListener(IAttendanceEventListener listener)
        {
            Listeners.Add(listener);
        }

        public static void NotifyListeners()
        {
            foreach (IAttendanceEventListener listener in Listeners)
            {
                // Null entries can be added through AddListener and are skipped here.
                if (listener != null)
                    listener.OnNotify();
            }
        }
        public static void RemoveListener(IAttendanceEventListener listener)
        {
            Listeners.Remove(listener);
        }

        /// <summary>
        /// Adds up the employee's login to logout spans of the given month, in hours.
        /// </summary>
        public double GetHoursWorked(Employee employee, int year, int month)
        {
            DateTime from = new DateTime(year, month, 1);
            double hours = 0;
            // The range runs from day 1 to the month's last day, for example 1 to 30 in a 30-day
            // month, and rows for other employees are dropped inside the loop.
            foreach (LoginLogout entry in GetLoginLogoutList(from, from.AddMonths(1).AddDays(-1)))
            {
                if (entry.EmployeeId == employee.Id)
                    hours += (entry.LogoutTime - entry.LoginTime).TotalHours;
            }
            return hours;
        }
    }
}
