using System;
using System.Collections;
using System.Collections.Generic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Controls.RosterMVC.View.Classes;
using Draroria.Empire.Utility;
using Garrorio.Studio.DataAccess;
using RalriNix;


namespace Garrorio.Studio.UI.Controls.RosterMVC.Model.Classes {

	/// <summary>
	/// Cache is a Class which is used to hold the
	/// actual data which later will be used in the
	/// RosterView. It is really a view of our model
	/// and this class is used to updated at various times.
	/// </summary>
	public class Cache {

		private static Cache instance = null;

		/// <summary>
		/// Maps employee Id to a Hashtable of date keys to CellInfo, one CellInfo per employee per
		/// day.
		/// </summary>
		public Hashtable EmployeeTable = new Hashtable();

		private Cache() {
		}

		public static Cache GetInstance() {
			if(instance == null)
				instance = new Cache();
			return instance;
		}
		#region Public Method for Addition or Updation

		/// <summary>
		/// This method is called to either add or update a roster.
		/// This is used when there is a initializations happening from teh DB
		/// or when there is a radium click.
		/// </summary>
		/// <param name="roster"></param>
		public void AddOrUpdateRoster(Roster roster) {

			Hashtable SimulationTable = null;
			// Creates the employee's date table on first use so the date step below always has a
			// table.
			bool SimulationTableExists = DoesEmployeeExists(roster.Employee);

			if(!SimulationTableExists)
				SimulationTable = AddEmployee(roster.Employee);
			else
				SimulationTable = GetDateTable(roster.Employee);

			SimulationTableExists = DoesDateExists(SimulationTable, roster.Date);
			// Hashtable.Add throws on a duplicate key, so an existing day is replaced through the
			// indexer instead.
			if(!SimulationTableExists)
				AddDate(SimulationTable, roster.Date, roster);
			else
				UpdateDate(SimulationTable, roster.Date, roster);

		}

		/// <summary>
		/// This method is used to add the dummy cell info to the cache.
		/// Usually we delete a roster from this cache. But if following
		/// the code flow, the roster might never come at some dates and hence
		/// we need to make the corresponding cell info valid.
		/// This will be only called after a deletion because the other two cases
		/// are pretty distinct.
		/// </summary>
		/// <param name="employee"></param>
		/// <param name="date"></param>
		/// returns the newly created cell info out so that it can be used by the caller
		public CellInfo AddDummyCellInfo(Employee employee, DateTime date) {
			CellInfo cinfo = null;

			Hashtable DummyTable = null;
			bool DummyTableExists = DoesEmployeeExists(employee);

			if(!DummyTableExists)
				DummyTable = AddEmployee(employee);
			else
				DummyTable = GetDateTable(employee);

			//just in case something was earlier existing - delete it
			DummyTableExists = DoesDateExists(DummyTable, date);
			// Removed first because AddDate uses Add, which would throw on an existing key.
			if(DummyTableExists)
				DeleteDate(DummyTable, date);
			 cinfo = CreateDummyCellInfo(employee, date);
			AddDate(DummyTable, date , cinfo);

			return cinfo;
		}
		#endregion

		#region Addition Private Functions
		private CellInfo AddDate(Hashtable table, DateTime date, Roster roster) {

			string key = GetDateKey(date);
			CellInfo cinfo = CreateCellInfo(roster);
			// Throws if the key exists; callers check DoesDateExists first.
			table.Add(key, cinfo);
			return cinfo;
		}

		private void AddDate(Hashtable table, DateTime date, CellInfo cinfo) {

			string key = GetDateKey(date);
			table.Add(key, cinfo);
		}

		private CellInfo UpdateDate(Hashtable table, DateTime date, Roster roster) {
			string key = GetDateKey(date);
			CellInfo cinfo = CreateCellInfo(roster);
			table[key] = cinfo;
			return cinfo;
		}

		private void DeleteDate(Hashtable table, DateTime date) {
			string key = GetDateKey(date);
			if(table.ContainsKey(key))
				table.Remove(key);
		}

		private CellInfo CreateCellInfo(Roster roster) {
			CellInfo CellInfo = new CellInfo();

			CellInfo.BackColor = roster.Shift.Color;
			CellInfo.TextColor = roster.Shift.TextColor;
			// Holidays produce disabled cells even when a roster exists.
			CellInfo.Enabled = !UIUtils.GetInteractBackInterface().IsHoliday(roster.Date);
			CellInfo.Text = roster.TimesToDisplay;
			CellInfo.HasNotes = !String.IsNullOrEmpty(roster.Notes);
			CellInfo.Roster = roster;
			return CellInfo;
		}

		private bool DoesDateExists(Hashtable table, DateTime date) {

			string key = GetDateKey(date);
			return table.ContainsKey(key);
		}

		private Hashtable AddEmployee(Employee employee) {

			int key = GetEmployeeKey(employee);
			Hashtable DateTable = new Hashtable();
			EmployeeTable.Add(key, DateTable);
			return DateTable;
		}
		#endregion

		#region Public Access Methods
		/// <summary>
		/// This method gets the CellInfo for a specific
		/// model. This is really useful for updation. It also maps
		/// to a specific view.
		/// </summary>
		/// <param name="employee"></param>
		/// <param name="date"></param>
		/// <returns></returns>
		public CellInfo GetCellInfo(Employee employee, DateTime date) {

			Hashtable DateTable = GetDateTable(employee);

			if(DateTable == null)
				return null;

			string key = GetDateKey(date);
			if(DoesDateExists(DateTable, date))
				return DateTable[key] as CellInfo;
			else
				return null;
		}

        
		/// <summary>
		/// Checks whether a date table exists for the employee.
		/// </summary>
		/// <param name="employee"></param>
		/// <returns></returns>
		public bool DoesEmployeeExists(Employee employee) {

			int key = GetEmployeeKey(employee);
			return EmployeeTable.ContainsKey(key);
		}

		public Hashtable GetDateTable(Employee employee) {

			int key = GetEmployeeKey(employee);
			if(EmployeeTable.ContainsKey(key))
				return EmployeeTable[key] as Hashtable;
			else
				return null;
		}
		#endregion

		#region Conversion and Key Sepcific Functions

		/// <summary>
		/// Returns the key under which the employee's date table is stored.
		/// </summary>
		/// <param name="employee"></param>
		/// <returns></returns>
		private int GetEmployeeKey(Employee employee) {
			// Two Employee objects with the same Id share one date table.
			return employee.Id;
		}

		/// <summary>
		/// Returns the day-month-year key of a date.
		/// </summary>
		/// <param name="date"></param>
		/// <returns></returns>
		private String GetDateKey(DateTime date) {
			string key = string.Empty;
			// Time of day is ignored, so all times on one day map to the same key; e.g. 5 March
			// 2024 gives "5-3-2024". Day and month are not padded.
			key = date.Day.ToString() + "-" + date.Month.ToString() + "-" + date.Year.ToString();
			return key;
		}

		/// <summary>
		/// Dummy cell info is used for holidays or cases where there
		/// is no roster issued over there.
		/// </summary>
		/// <param name="employee"></param>
		/// <param name="date"></param>
		/// <returns></returns>
		private CellInfo CreateDummyCellInfo(Employee employee, DateTime date) {
			CellInfo DummyCellInfo = new CellInfo();

			DummyCellInfo.Enabled = !UIUtils.GetInteractBackInterface().IsHoliday(date);
			DummyCellInfo.BackColor = System.Drawing.Color.White;
            DummyCellInfo.TextColor = System.Drawing.Color.Black;
			DummyCellInfo.Text = string.Empty;
			DummyCellInfo.HasNotes = false;
			return DummyCellInfo;
		}
		#endregion
        
        /// <summary>
		/// This method helps in setting up the cache
		/// for a specific day. This method is really useful
		/// when we flip backward days using Cache. Essentially to
		/// clear the cache up for a specific days.
		/// </summary>
		/// <param name="date"></param>
		public void CreateDateCache(DateTime date, IList Stylists) {
			#region 1. Create a date range
			// Skips empty stylist lists and the extreme DateTime values, where AddDays below would
			// overflow.
			if(Stylists.Count > 0 && date > DateTime.MinValue && date < DateTime.MaxValue) {
				#region Build the IN filter array
				IList Ids = new ArrayList();
				foreach(Employee emp in Stylists) {
					Ids.Add(emp.Id);
				}
				#endregion

				//fetch data for some large date range
				DateTime FromDate = date.AddDays(-200);
				// Loads 501 days in total, 200 before and 300 after the given date, so paging days
				// rarely needs another query.
				DateTime ToDate = date.AddDays(300);
				AndFilter filter = new AndFilter();
				filter.Add(new InFilter(Ids, "EmployeeId"));
				filter.Add(new GreaterThanOrEqualsFilter("Date", FromDate));
				filter.Add(new LesserThanOrEqualsFilter("Date", ToDate));
				#endregion

				#region 2. Iterate through all dates
				IList Rosters = new RosterDA(UIUtils.GetSession()).FindAll(filter);

				DateTime updatingDateLoyality = FromDate;
				// Every employee gets a cell for every day in the range; days without a roster get
				// a dummy cell so stale entries are overwritten.
				while(updatingDateLoyality <= ToDate) {
					foreach(Employee employee in Stylists) {
						#region 2.1 Check int the Roster table for specific dates
						Roster CurrentRoster = null;
						// Linear scan of all fetched rosters per employee per day; the first match
						// for that day wins.
						foreach(Roster roster in Rosters)
							if(roster.EmployeeId == employee.Id && GeneralUtils.AreDatesEqual(roster.Date, updatingDateLoyality)) {
								CurrentRoster = roster;
								break;
							}
						#endregion

						#region Add Or Update
						if(CurrentRoster != null)
							// This will internally call UpdateRoster. It will get updated.
							GetInstance().AddOrUpdateRoster(CurrentRoster);
						else
							// If were not able to find a Roster - it is probably because
							// we wanted to replace that with something that is oviously empty
							// or where no roster ever existed.
							GetInstance().AddDummyCellInfo(employee, updatingDateLoyality);
						#endregion
					}

					#region Date Incrementation
					updatingDateLoyality = updatingDateLoyality.AddDays(1);
					#endregion
				}
				#endregion
			}
		}


		#region Public clean and destructors
		/// <summary>
		/// This method is used to mean clear all data.
		/// It us called currently by the model class when there
		/// are some specific changes.
		/// </summary>
		public void Clear() {
			EmployeeTable.Clear();
			// Also drops the singleton, so the next GetInstance builds a fresh, empty cache.
			instance = null;
		}
		#endregion

		#region Public deletion
		/// <summary>
		/// This method is responsible to the delete the roster
		/// objects based on the current hash tables. The alorithm
		/// consists of 4 general steps.
		/// 
		///  Step1: Check if the Employee Exists in the table
		///  Step2: Get the hash table corresponding to that
		///  Step3: Check if the date exists in that table
		///  Step4: Delete that object
		/// </summary>
		/// <param name="roster"></param>
		public void DeleteRoster(Roster roster) {

			Hashtable SimulationTable = null;
			bool SimulationTableExists = DoesEmployeeExists(roster.Employee);

			if(SimulationTableExists) {
				SimulationTable = GetDateTable(roster.Employee);

				SimulationTableExists = DoesDateExists(SimulationTable, roster.Date);
				if(SimulationTableExists)
					DeleteDate(SimulationTable, roster.Date);

				//In any case dont delete it - because other wise it will never show
				AddDummyCellInfo(roster.Employee, roster.Date);
			}
		}
		#endregion
	}
}
