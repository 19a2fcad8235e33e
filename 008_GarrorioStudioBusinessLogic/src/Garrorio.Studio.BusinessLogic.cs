/*
 * Handles appointment business logic: it reads and writes appointments, their per-service rows and
 * their resource allocations through data-access objects, each built on a session from
 * BLUtils.GetSession(). Booking reuses or creates the client's appointment for a day, then lays
 * the chosen services end to end from a start time, reserving a resource slot for any service that
 * names one. Updating or deleting a service keeps its resource allocation in step, and deleting
 * the last service of an appointment also deletes the appointment and invalidates the cache for
 * its date. Other methods turn appointments into schedule items, queued visits or sales entries.
 */
namespace Garrorio.Studio.BusinessLogic {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Drawing;
    using System.Windows.Forms;
    
    using Microsoft.Practices.EnterpriseLibrary.Caching;
    using RalriNix;
    using Draroria.Empire.Utility;

    using Garrorio.Studio.Entity;
    using Garrorio.Studio.DataAccess;
    using Garrorio.Studio.BusinessLogic.Cache;
    using Garrorio.Studio.BusinessLogic.Others;


    public class AppointmentBL {
        
        /// <summary>
        /// Finds the client's appointment dated today, then returns that appointment's service
        /// rows. Returns null when no appointment matches, whereas the future lookup returns an
        /// empty list.
        /// </summary>
        public System.Collections.IList GetTodaysAppointmentServices(Client c) {
            Appointment a = new Appointment();
            a.ClientId = c.Id;
            a.Date = BLUtils.GetCurrentDateTime().Date;

            AndFilter filter = new AndFilter();
	        // Unlike the other date lookups, this filter passes no MatchType.DateOnly, so it
	        // compares against today's date at midnight as a full value.
	        filter.Add(new EqualsFilter("Date", a.Date));
	        filter.Add(new EqualsFilter("ClientId", a.ClientId));

	        AppointmentDA ad = new AppointmentDA(BLUtils.GetSession());
	        a = ad.Find(filter);
	        if (a != null) {
		        AppointmentService asv = new AppointmentService();
		        asv.AppointmentId = a.Id;
		        AppointmentServiceDA asd = new AppointmentServiceDA(BLUtils.GetSession());
		        return asd.FindAll(new EqualsFilter("AppointmentId", asv.AppointmentId));
            }
            else
                return null; 
        }
        /// <summary>
        /// Collects the service rows of every appointment the client has dated after today, in one
        /// flat list. Returns an empty list when there are none.
        /// </summary>
        public System.Collections.IList GetFutureAppointmentServices(Client c) {
	        IList list = new System.Collections.ArrayList();
	        Appointment a = new Appointment();
	        a.ClientId = c.Id;
	        a.Date = BLUtils.GetCurrentDateTime().Date;

	        AndFilter filter = new AndFilter();
	        // The comparison is strict against today's midnight, so an appointment stored with
	        // today's date at midnight is left out.
	        filter.Add(new GreaterThanFilter("Date", a.Date));
	        filter.Add(new EqualsFilter("ClientId", a.ClientId));

	        AppointmentDA ad = new AppointmentDA(BLUtils.GetSession());
	        foreach (Appointment app in ad.FindAll(filter)) {
		        AppointmentService asv = new AppointmentService();
		        asv.AppointmentId = app.Id;
		        AppointmentServiceDA asd = new AppointmentServiceDA(BLUtils.GetSession());
		        foreach (AppointmentService s in asd.FindAll(new EqualsFilter("AppointmentId", asv.AppointmentId))) {
			        list.Add(s);
		        }
	        }
            return list;
        }
        public AppointmentService GetAppointmentServiceById(int id) {
	        AppointmentServiceDA ad = new AppointmentServiceDA(BLUtils.GetSession());
            return ad.GetById(id);
        }
        /// <summary>
        /// Copies the service's times to its resource allocation only when the service update
        /// succeeds. The return value reflects only the service update; the allocation update's
        /// result is ignored.
        /// </summary>
        public bool UpdateAppointmentService(AppointmentService appservice) {
	        AppointmentServiceDA ad = new AppointmentServiceDA(BLUtils.GetSession());
	        if (ad.Update(appservice)) {
		        UpadateResourceStatus(appservice);
		        return true;
	        }
	        else
		        return false;
        }
        private void UpadateResourceStatus(AppointmentService appservice) {
	        // Services without a resource allocation leave nothing else to change.
	        if (appservice.ResourceAllocationId != null) {
		        ResourceAllocationDA rad = new ResourceAllocationDA(BLUtils.GetSession());
		        ResourceAllocation ra = rad.GetById(appservice.ResourceAllocationId);
		        ra.StartTime = appservice.StartTime;
		        ra.EndTime = appservice.EndTime;
		        rad.Update(ra);
	        }
        }
        /// <summary>
        /// Deletes the service row, then its resource allocation if it has one, then the parent
        /// appointment if no rows remain. Returns true in every case, including when the id is not
        /// found or the delete fails.
        /// </summary>
        public bool DeleteAppointmentService(int id) {
	        AppointmentServiceDA ad = new AppointmentServiceDA(BLUtils.GetSession());
	        AppointmentService a = ad.GetById(id);
	        if (a != null) {
		        if (ad.Delete(a)) {
			        if (a.ResourceAllocationId != null) {
				        ResourceAllocationDA rad = new ResourceAllocationDA(BLUtils.GetSession());
				        ResourceAllocation ra = rad.GetById(a.ResourceAllocationId);
				        if (ra != null)
					        rad.Delete(ra);
			        }
			        // Runs after the delete, so only the last service removes the appointment. An
			        // appointment with two services keeps the appointment after the first delete
			        // (one row left) and loses it after the second (zero left).
			        if (ad.FindAll(new EqualsFilter("AppointmentId", a.AppointmentId)).Count == 0) {
					        AppointmentDA bd = new AppointmentDA(BLUtils.GetSession());
					        Appointment b = bd.GetById(a.AppointmentId);
					        bd.Delete(b);

					        // Drops the cached appointments for that date once the appointment row
					        // is gone.
					        AppointmentCache.InvalidateCache(b.Date);

			        }
		        }
	        }
	        return true;
        }
        /// <summary>
        /// Matches appointments by date only, ignoring time of day, and flattens all their service
        /// rows into one list.
        /// </summary>
        public System.Collections.IList GetAppointmentServices(DateTime date) {
	        IList list = new ArrayList();

	        AppointmentDA ad = new AppointmentDA(BLUtils.GetSession());
	        foreach (Appointment a in ad.FindAll(new EqualsFilter("Date", date, MatchType.DateOnly))) {
		        AppointmentServiceDA asd = new AppointmentServiceDA(BLUtils.GetSession());
		        foreach (AppointmentService s in asd.FindAll(new EqualsFilter("AppointmentId", a.Id))) {
			        list.Add(s);
		        }
	        }
	
	        return list;
        }
        /// <summary>
        /// Builds one ScheduleItem per service row on the date, joining the appointment, the
        /// client's full name, the service name, the resource name and the appointment status.
        /// ClientId.Value requires every appointment found to have a client id.
        /// </summary>
        public System.Collections.IList GetScheduleItemsByDate(DateTime date) {
	        IList list = new ArrayList();
	        AppointmentDA ad = new AppointmentDA(BLUtils.GetSession());
	        ResourceAllocationDA rad = new ResourceAllocationDA(BLUtils.GetSession());
	        foreach (Appointment a in ad.FindAll(new EqualsFilter("Date", date, MatchType.DateOnly))) {
		        AppointmentServiceDA asd = new AppointmentServiceDA(BLUtils.GetSession());
		        foreach (AppointmentService s in asd.FindAll(new EqualsFilter("AppointmentId", a.Id))) {
			        ScheduleItem si = new ScheduleItem();
			        si.AppointmentId = a.Id;
			        si.AppointmentServiceId = s.Id;
			        si.ClientId = a.ClientId.Value;
			        ClientBL blc = new ClientBL();

			        si.ClientName = blc.GetClient(a.ClientId.Value).GetFullName();
			        si.EmployeeId = s.EmployeeId;
			        si.EndTime = s.EndTime;
			        // Without an allocation, ResourceAllocationId and ResourceName keep their
			        // default values.
			        if (s.ResourceAllocationId != null) {
				        si.ResourceAllocationId = s.ResourceAllocationId;
				        ResourceAllocation ra = rad.GetById(s.ResourceAllocationId);
				        ResourceDA rd = new ResourceDA(BLUtils.GetSession());

				        si.ResourceName = rd.GetById(ra.ResourceId).Name;
			        }
			        si.ServiceId = s.ServiceId;
			        ServiceDA sd = new ServiceDA(BLUtils.GetSession());
			        si.ServiceName = sd.GetById(s.ServiceId).Name;
			        si.StartTime = s.StartTime;
			        // The status comes from the appointment, so every service row of one
			        // appointment shows the same status.
			        si.Status = (ScheduleItemStatusEnumeration)a.StatusId;

			        list.Add(si);
		        }
	        }
	        return list;
        }
        /// <summary>
        /// Follows the service to its allocation and then to the resource. Returns null when the
        /// service has no allocation.
        /// </summary>
        public Resource GetResourceForAppointmentService(AppointmentService appointmentservice) {
	        ResourceAllocationDA rad = new ResourceAllocationDA(BLUtils.GetSession());
	        if (appointmentservice.ResourceAllocationId != null) {
		        ResourceAllocation ra = rad.GetById(appointmentservice.ResourceAllocationId);

		        ResourceDA rsd = new ResourceDA(BLUtils.GetSession());
		        return rsd.GetById(ra.ResourceId);
	        }
	        else
		        return null;
        }
        /// <summary>
        /// Returns false for an unknown id; otherwise returns the result of the update.
        /// </summary>
        public bool UpdateAppointmentStatus(int appointmentid, int status) {
	        AppointmentDA ad = new AppointmentDA(BLUtils.GetSession());
	        Appointment a = ad.GetById(appointmentid);
	        if (a != null) {
		        a.StatusId = status;
		        return ad.Update(a);
	        }
	        else
		        return false;
        }
        /// <summary>
        /// Books the selected services one after another, starting at the given time.
        /// </summary>
        public bool AddNewAppointment(Client client, DateTime date, DateTime time, IList selectedservices) {
	        Appointment a = new Appointment();
	        a.ClientId = client.Id;
	        a.Date = date;
	        a.StatusId = 0;

	        AndFilter filter = new AndFilter();
	        filter.Add(new EqualsFilter("ClientId", a.ClientId));
	        filter.Add(new EqualsFilter("Date", a.Date, MatchType.DateOnly));
	        // A client's existing appointment on the same date with status 3 or 0 is reused rather
	        // than creating a second appointment that day. Otherwise a new appointment with status
	        // 0 is inserted.
	        OrFilter ofilter = new OrFilter();
	        ofilter.Add(new EqualsFilter("StatusId", 3));
	        ofilter.Add(new EqualsFilter("StatusId", 0));
	        filter.Add(ofilter);

	        AppointmentDA ad = new AppointmentDA(BLUtils.GetSession());
	        // Either branch leaves a holding the appointment whose Id the service rows below take.
	        if (ad.Exists(filter))
		        a = ad.Find(filter);
	        else
		        ad.Insert(a);
        	
	        foreach (SelectedService ss in selectedservices) {
		        AppointmentService s = new AppointmentService();

		        // A service with no time is treated as 15 minutes. This writes back into the
		        // Service object that the caller passed in.
		        if (ss.Service.Time == 0)
			        ss.Service.Time = 15;

		        // Duration counts 15-minute slots with integer division: 45 minutes gives 3, and
		        // 50 also gives 3. EndTime still uses the full 50 minutes.
		        int duration = ss.Service.Time / 15;

		        s.AppointmentId = a.Id;
		        s.ClientId = a.ClientId.Value;
		        s.Duration = duration;
		        s.StartTime = time;
		        s.EmployeeId = ss.Employee.Id;
		        s.ServiceId = ss.Service.Id;
		        s.EndTime = s.StartTime.AddMinutes(ss.Service.Time);
		
		        // The allocation copies the service's times and the appointment date. It is
		        // inserted before the service so its Id can be stored on the service row.
		        if (ss.Resource != null) {
			        s.resource = ss.Resource;
			        ResourceAllocation ra = new ResourceAllocation();
			        ra.Date = a.Date;
			        ra.ResourceId = s.resource.Id;
			        ra.StartTime = s.StartTime;
			        ra.EndTime = s.EndTime;
			        ResourceAllocationDA rad = new ResourceAllocationDA(BLUtils.GetSession());
			        rad.Insert(ra);
        			
			        s.ResourceAllocationId = ra.Id;
		        }

		        AppointmentServiceDA asd = new AppointmentServiceDA(BLUtils.GetSession());
		        asd.Insert(s);
		        
		        // Each service starts where the previous one ended. For example, a 10:00 start
		        // with services of 30 and 45 minutes gives 10:00–10:30 and 10:30–11:15.
		        time = time.AddMinutes(ss.Service.Time);
	        }
	        // Returns true whatever happened in the loop.
	        return true;
        }
        /// <summary>
        /// Turns an appointment into today's visit, unless a visit for the same client and
        /// appointment already exists today, in which case it returns false.
        /// </summary>
        public bool AddAppointmentToVisit(int appointmentid, int clientid, WalkinStatus walkinstatus, int slotperiod, int employeeId) {
	        Visit v = new Visit();
	        v.Date = BLUtils.GetCurrentDateTime().Date;
	        v.ClientId = clientid;

	        AndFilter af = new AndFilter();
	        af.Add(new EqualsFilter("Date", BLUtils.GetCurrentDateTime().Date, MatchType.DateOnly));
	        af.Add(new EqualsFilter("ClientId", clientid));
	        af.Add(new EqualsFilter("AppointmentId", appointmentid));

	        VisitDA vd = new VisitDA(BLUtils.GetSession());
	        if (vd.Exists(af))
		        return false;
	        else {
		        v.AppointmentId = appointmentid;
		        v.EmployeeId = employeeId;
		        v.Status = (int)walkinstatus;
		        v.Type = 0;
		        v.StartTime = BLUtils.GetCurrentDateTime();
		        EqualsFilter ef = new EqualsFilter("Date", v.Date, MatchType.DateOnly);
		        // The new visit is queued after today's highest position: a highest position of 4
		        // gives 5.
		        int newPosition = Convert.ToInt32(vd.GetMaxOf("Position", ef));
		        v.Position = newPosition + 1;
		
		        // The visit is inserted first so its Id can go on the visit services. It is
		        // updated again once the total duration is known.
		        vd.Insert(v);
        		
		        int totalDuration = 0;

		        AppointmentServiceDA asd = new AppointmentServiceDA(BLUtils.GetSession());
		        foreach (AppointmentService asv in asd.FindAll(new EqualsFilter("AppointmentId", appointmentid))) {
        			
			        VisitService vs = new VisitService();
			        vs.VisitId = v.Id;
			        vs.ServiceId = asv.ServiceId;
			        // Converts slot counts to minutes. Slots of 3 and 2 with a slotperiod of 15
			        // give 45 and 30, so EndTime is StartTime plus 75 minutes.
			        vs.Duration = asv.Duration * slotperiod;

			        totalDuration += vs.Duration;

			        if (asv.ResourceAllocationId != null)
				        vs.ResourceAllocationId = asv.ResourceAllocationId;

			        VisitServiceDA vsd = new VisitServiceDA(BLUtils.GetSession());
			        vsd.Insert(vs);
		        }

		        v.EndTime = v.StartTime.AddMinutes(totalDuration);

		        vd.Update(v);
	        }
	        return true;
        }
        /// <summary>
        /// Gets or creates the client's sales header for an appointment through SalesBL. It then
        /// adds one detail entry for the service row appserid, using that row's employee and
        /// service.
        /// </summary>
        public SalesHeader AddAppointmentToSalesHeader(int appointmentid, int clientid, int employeeid, int appserid) {
	        SalesBL bl = new SalesBL();

	        ClientDA cd = new ClientDA(BLUtils.GetSession());
	        Client c = cd.GetById(clientid);

	        EmployeeDA ed = new EmployeeDA(BLUtils.GetSession());
	        ServiceDA sd = new ServiceDA(BLUtils.GetSession());
	        SalesHeader sh = bl.CheckAndCreateSalesHeaderEntry(c, null, SalesHeaderTransactionType.Appointment);

	        AppointmentServiceDA asd = new AppointmentServiceDA(BLUtils.GetSession());
	        AppointmentService applaborcharge = asd.GetById(appserid);
	        bl.CreateSalesDetailEntry(sh, ed.GetById(applaborcharge.EmployeeId), sd.GetById(applaborcharge.ServiceId), 1, applaborcharge);

	        return sh;
        }
        /// <summary>
        /// Produces one header item per active stylist, with the stylist's alias as caption and
        /// photo as image.
        /// </summary>
        public System.Collections.IList GetHeaderItems() {
	        IList list = new ArrayList();

	        foreach (Employee se in new EmployeeBL().GetActiveStylists()) {
			        HeaderItem item = new HeaderItem();
			        item.Employee = se;
			        item.EmployeeId = se.Id;
			        item.Caption = se.Alias;
			        item.Image = new EmployeeBL().GetEmployeePhoto(se);


			        list.Add(item);
	        }

            return list;
        }
        /// <summary>
        /// Matches allocations on a single date, ignoring time of day.
        /// </summary>
        public System.Collections.IList GetResourceAllocationsBydate(DateTime date) {
	        ViewDA vd = new ViewDA(BLUtils.GetSession());
	        IList list = vd.FindAll<Garrorio.Studio.Entity.Views.ResourceAllocationView>(new EqualsFilter("AllocatedDate", date, MatchType.DateOnly));

	        return list;
        }
        /// <summary>
        /// Covers a date range through BetweenFilter on AllocatedDate.
        /// </summary>
        public System.Collections.IList GetResourceAllocationsByDate(DateTime fromdate, DateTime todate) {
	        AndFilter af = new AndFilter();
	        af.Add(new BetweenFilter("AllocatedDate", fromdate, todate));

	        ViewDA vd = new ViewDA(BLUtils.GetSession());
	        return vd.FindAll<Garrorio.Studio.Entity.Views.ResourceAllocationView>(af);
        }
        /// <summary>
        /// Removes, for each service of the appointment, the matching detail entry from the
        /// client's pending sales header. The appointment itself is not changed.
        /// </summary>
        public void UndoCheckOut(Appointment appointment) {
	        AppointmentDA ad = new AppointmentDA(BLUtils.GetSession());
	        SalesBL sl = new SalesBL();

	        SalesHeader sh = sl.GetPendingSalesHeader(appointment.Client);
	        foreach (Service ser in ad.GetServices(appointment)) {
		        sl.RemoveSalesDetailEntry(ser, sh);
	        }
        }
    }
}
