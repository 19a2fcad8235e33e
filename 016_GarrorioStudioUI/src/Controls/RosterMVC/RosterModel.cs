/*
 * Holds the state behind a roster grid: the first day shown, a starting employee index and the
 * list of stylists. It raises OnDataChanged whenever any of these or the stored rosters change, so
 * views can redraw. Cell contents come from the shared Cache singleton, which is filled one date
 * at a time from the stylist list the first time that date is asked for. Adding, editing and
 * deleting rosters go through the roster entry form, write the results into the cache and then
 * raise the change event. OnDataInitialized fires only when Initialize is called, so handlers
 * attached later never receive it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Controls.RosterMVC.Model.Classes;
using Garrorio.Studio.UI.Controls.RosterMVC.Model.Forms;
using Draroria.Empire.Utility;
using Garrorio.Studio.UI.Controls.RosterMVC.View.Classes;

namespace Garrorio.Studio.UI.Controls.RosterMVC
{
    public class RosterModel
    {
        public delegate void OnDataInitializedEventHandler(RosterModel model);
        public event OnDataInitializedEventHandler OnDataInitialized;

        public delegate void OnDataChangedEventHandler();
        public event OnDataChangedEventHandler OnDataChanged;

        public DateTime StartingDay
        {
            get { return startingDay; }
            set
            {
                startingDay = value;
                // Raises the change event on every assignment, even when the new day equals the
                // old one.
                InvokeDataChangedEvent();
            }
        }

        private void InvokeDataChangedEvent()
        {
            if (OnDataChanged != null)
                OnDataChanged();
        }

        public int StartingEmployeeIndex
        {
            get { return startingEmployeeIndex; }
            set
            {
                startingEmployeeIndex = value;
                if (OnDataChanged != null)
                    OnDataChanged();
            }
        }

        public void IncrementDay()
        {
            // Goes through the property setter so the change event fires; AddDays moves one
            // calendar day and crosses month and year ends on its own.
            StartingDay = StartingDay.AddDays(1);
        }

        public void DecrementDay()
        {
            StartingDay = StartingDay.AddDays(-1);
        }

        public void Initialize()
        {
            if (OnDataInitialized != null)
                OnDataInitialized(this);
        }


        public Roster GetRoster(Employee employee, DateTime date)
        {
            // Reads every roster of this employee from the data store on each call and returns the
            // first one whose date AreDatesEqual matches, or null when none does.
            IList rosters = DA.FindAll(new RalriNix.EqualsFilter("EmployeeId", employee.Id));
            foreach (Roster roster in rosters)
                if (GeneralUtils.AreDatesEqual(roster.Date, date))
                    return roster;
            return null;
        }


        RosterDA DA = new RosterDA(UIUtils.GetSession());

        public IList<Employee> Stylists = new List<Employee>();

        private DateTime startingDay = DateTime.Today;
        private int startingEmployeeIndex = 0;

        public CellInfo GetCellInfo(Employee employee, DateTime date)
        {

            // Lookup order is the cache, then building that date's cache from the current stylists
            // and retrying, then a dummy entry added to the cache.
            CellInfo retVal = GetCellInfoFromCache(employee, date);
            if (retVal == null)
            {
                Cache.GetInstance().CreateDateCache(date, GetStylists());
                retVal = GetCellInfoFromCache(employee, date);
            }

            if (retVal == null)
                retVal = Cache.GetInstance().AddDummyCellInfo(employee, date);
            return retVal;
        }

        private IList GetStylists()
        {
            // Copies the stylists into a new ArrayList, so the cache receives a separate list
            // rather than the Stylists field itself.
            IList stylists = new ArrayList();
            foreach (Employee stylist in Stylists)
                stylists.Add(stylist);

            return stylists;
        }

        private CellInfo GetCellInfoFromCache(Employee employee, DateTime date)
        {
            return Cache.GetInstance().GetCellInfo(employee, date);
        }

        public void AddOrUpdateRoster(Employee employee, DateTime date)
        {
            Roster roster = GetRoster(employee, date);

            // With no roster yet the form opens in New mode with the employee and date as
            // parameters; otherwise it opens in Edit mode on the roster found.
            if (roster == null)
            {
                using (frmRosterEntry uiRosterEntry = new frmRosterEntry())
                {
                    ArrayList paramList = new ArrayList();
                    paramList.Add(employee);
                    paramList.Add(date);
                    if (uiRosterEntry.Execute(FormMode.New, paramList))
                    {
                        // The form may return several rosters; each is written into the cache
                        // before one change event is raised.
                        foreach (Roster updatedRoster in uiRosterEntry.OutputParameterList)
                            Cache.GetInstance().AddOrUpdateRoster(updatedRoster);
                        InvokeDataChangedEvent();
                    }
                }
            }
            else
            {
                using (frmRosterEntry uiRosterEntry = new frmRosterEntry())
                {
                    if (uiRosterEntry.Execute(FormMode.Edit, roster))
                    {
                        foreach (Roster updatedRoster in uiRosterEntry.OutputParameterList)
                            Cache.GetInstance().AddOrUpdateRoster(updatedRoster);
                        InvokeDataChangedEvent();
                    }
                    else
                        if (uiRosterEntry.Deleted)
                            DeleteRoster(roster);
                }
            }
        }
        public void DeleteRoster(Roster roster)
        {
            // Deletes from the data store first, then from the cache, then notifies the views.
            new RosterDA(UIUtils.GetSession()).Delete(roster);
            Cache.GetInstance().DeleteRoster(roster);
            InvokeDataChangedEvent();
        }


        public void Clear()
        {
            // Empties the shared cache only; no change event is raised here.
            Cache.GetInstance().Clear();
        }
    }
}
