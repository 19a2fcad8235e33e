/*
 * Handles walk-in visits. It clears a visit's services together with their resource allocations,
 * sets the status of all visits for an appointment, and lists an employee's booked services for a
 * day. It also queries visits by date and estimates how long a visit must wait for its employee.
 * Each method opens its own data-access objects from BLUtils.GetSession, works through filter
 * objects and keeps no state between calls. EmployeeAllocation is the row type returned by
 * GetEmployeeAllocations.
 */
using System;
using System.Collections.Generic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using RalriNix;
using System.Collections;
namespace Garrorio.Studio.BusinessLogic
{
   public class WalkinBL
   {

       /// <summary>
       /// Delete Visit Services
       /// </summary>
       /// <param name="v"></param>
       /// <returns></returns>
       public bool DeleteVisitServices(Visit v)
       {
           VisitService _VisitService = new VisitService();
           _VisitService.VisitId = v.Id;

           // Allocations are removed first, while the service rows still hold their
           // ResourceAllocationId; deleting the services first would lose those ids. Rows with a
           // null id have no allocation to remove.
           foreach (VisitService detail in new VisitServiceDA(BLUtils.GetSession()).FindAll(new EqualsFilter("VisitId", _VisitService.VisitId)))
               if (detail.ResourceAllocationId != null)
               {
                   ResourceAllocation _ResourceAllocation = new ResourceAllocation();
                   _ResourceAllocation.Id = detail.ResourceAllocationId.Value;
                   new ResourceAllocationDA(BLUtils.GetSession()).Delete(new EqualsFilter("Id", _ResourceAllocation.Id));
               }
           new VisitServiceDA(BLUtils.GetSession()).Delete(new EqualsFilter("VisitId", _VisitService.VisitId));
           // The result is true on every path that returns; there is no false case.
           return true;
       }

       /// <summary>
       /// Update Visit status (InService, Complete)
       /// </summary>
       /// <param name="AppointmentId"></param>
       /// <param name="status"></param>
       /// <returns></returns>
       public bool UpdateVisitStatus(int AppointmentId, BusinessLogic.Others.WalkinStatus status)
       {
           VisitDA DA = new VisitDA(BLUtils.GetSession());
           // Every visit sharing the appointment id gets the same status, stored as the enum's
           // integer value; if none match, nothing changes and the method still returns true.
           foreach (Visit server in DA.FindAll(new EqualsFilter("AppointmentId", AppointmentId)))
           {
               server.Status = (int)status;
               DA.Update(server);
           }
           return true;
       }

       /// <summary>
       /// Employee Allocations
       /// </summary>
       /// <param name="employee"></param>
       /// <param name="date"></param>
       /// <returns></returns>
       public IList GetEmployeeAllocations(Employee employee, DateTime date)
       {
           IList _allocations = new ArrayList();

           Visit _visit = new Visit();
           _visit.Date = date;
           _visit.EmployeeId = employee.Id;

           AndFilter filters = new AndFilter();
           filters.Add(new EqualsFilter("Date", _visit.Date));
           filters.Add(new EqualsFilter("EmployeeId", _visit.EmployeeId));


           // Each service of each matching visit becomes one row, so a visit with three services
           // yields three rows that share that visit's start time.
           foreach (Visit p in new VisitDA(BLUtils.GetSession()).FindAll(filters))
           {
               VisitService _VisitService = new VisitService();
               _VisitService.VisitId = p.Id;

               foreach (VisitService vs in new VisitServiceDA(BLUtils.GetSession()).FindAll(new EqualsFilter("VisitId", _VisitService.VisitId)))
               {
                   Service _service = new ServiceDA(BLUtils.GetSession()).GetById(vs.ServiceId);

                   EmployeeAllocation _EmployeeAllocation = new EmployeeAllocation();
                   // ToShortTimeString formats with the current culture, so the text can differ
                   // between machines.
                   _EmployeeAllocation.AllocationTime = p.StartTime.ToShortTimeString();
                   _EmployeeAllocation.ServiceName = _service.Name;
                   _EmployeeAllocation.Time = _service.Time;
                   _allocations.Add(_EmployeeAllocation);
               }
           }
           return _allocations;
       }



       /// <summary>
       /// Get visits of Date
       /// </summary>
       /// <param name="date"></param>
       /// <returns></returns>
       public IList GetVisits(DateTime date)
       {
           // Asks the filter for a date-only match on Date, rather than a match on the full
           // DateTime value.
           return new VisitDA(BLUtils.GetSession()).FindAll(new EqualsFilter("Date",date,MatchType.DateOnly));
       }

       /// <summary>
       /// Get visits of Date
       /// </summary>
       /// <param name="fromdate"></param>
       /// <param name="todate"></param>
       /// <returns></returns>
       public IList GetVisits(DateTime fromdate, DateTime todate)
       {
           // Both bounds are inclusive: a visit dated exactly fromdate or exactly todate is
           // returned.
           AndFilter filters = new AndFilter();
           filters.Add(new GreaterThanOrEqualsFilter("Date", fromdate));
           filters.Add(new LesserThanOrEqualsFilter("Date", todate));
           return new VisitDA(BLUtils.GetSession()).FindAll(filters);
       }

       /// <summary>
       /// Calculate Waiting Time
       /// </summary>
       /// <param name="v"></param>
       /// <returns></returns>
       public int CalculateWaitingTime(Visit v)
       {
           // With an EmployeeId of 0, no lookup is made and the result is 0.
           if (v.EmployeeId != 0)
           {
               Visit _search_employee = new Visit();
               _search_employee.Date = BLUtils.GetCurrentDateTime().Date;
               _search_employee.Status = 1; //Service In Progress
               _search_employee.EmployeeId = v.EmployeeId;
               _search_employee.Id = v.Id; // Not App Id, but identifier

               // Looks for visits dated today, with status 1, for the same employee, leaving out v
               // itself by its Id.
               AndFilter Filters = new AndFilter();
               Filters.Add(new EqualsFilter("Date", _search_employee.Date,MatchType.DateOnly));
               Filters.Add(new EqualsFilter("Status", _search_employee.Status));
               Filters.Add(new EqualsFilter("EmployeeId", _search_employee.EmployeeId));
               //ignore the current visit if above criteria maches
               Filters.Add(new NotEqualsFilter("Id", _search_employee.Id));

               AscendingSorter _AscendingTime = new AscendingSorter("EndTime");

               VisitDA _VisitDataAccess = new VisitDA(BLUtils.GetSession());

               // Sorting on EndTime ascending and keeping only the top row picks the matching
               // visit that finishes first.
               IList visits = new VisitDA(BLUtils.GetSession()).FindAll(Filters, _AscendingTime, new TopRowOption(1));

               if (visits.Count > 0)
               {
                   Visit v2 = (Visit)visits[0];
                   // A wait is computed unless v starts at or after that visit's start and also
                   // ends after it. For example, with v2 starting at 10:00, a v from 10:15 to
                   // 10:45 returns 0, while a v starting at 9:30 gets a wait.
                   if (!(v.StartTime.TimeOfDay >= v2.StartTime.TimeOfDay && v.EndTime.TimeOfDay > v2.StartTime.TimeOfDay))
                   {
                       TimeSpan t = v2.EndTime.TimeOfDay - BLUtils.GetCurrentDateTime().TimeOfDay;
                       // Whole minutes left, for example 1 h 20 min left gives 80; a time past the
                       // end is clamped to 0.
                       if (t.TotalMinutes < 0)
                           v.WaitTime = 0;
                       else
                           v.WaitTime = (int)t.TotalMinutes;
                       return v.WaitTime;
                   }
               }
           }
           // Every path other than a computed wait returns 0 and leaves v.WaitTime as it was.
           return 0;
       }
   }

   /// <summary>
   /// List Of Employee Allocations
   /// </summary>
   public class EmployeeAllocation
   {
       /// <summary>
       /// GetEmployeeAllocations fills this with the visit's StartTime, formatted as short time
       /// text.
       /// </summary>
       private string _AllocationTime;

       public string AllocationTime
       {
           get { return _AllocationTime; }
           set { _AllocationTime = value; }
       }

       /// <summary>
       /// GetEmployeeAllocations copies this from the service's Time value.
       /// </summary>
       private int _Time;

       public int Time
       {
           get { return _Time; }
           set { _Time = value; }
       }

       private string _ServiceName;

       public string ServiceName
       {
           get { return _ServiceName; }
           set { _ServiceName = value; }
       }

       private double _Price;

       public double Price
       {
           get { return _Price; }
           set { _Price = value; }
       }

   }
}
