/*
 * Queries appointments and their linked services by day, by date range or by confirmation window.
 * Each method builds a RalriNix filter and runs it through the inherited FindAll on the stored
 * session. The confirmation lookups keep only appointments with StatusId 0. They then drop any
 * appointment that already has a row in SMSAppointment, checking one appointment at a time.
 */
using System;
using System.Data.SqlClient;
using System.Collections;

using RalriNix;
using Garrorio.Studio.Entity;


namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for AppointmentDA.
	/// </summary>
	public class AppointmentDA:Bases._AppointmentDA
	{
		public AppointmentDA(RalriNixSession session)
		{
			this.session=session;
		}

		/// <summary>
		/// Walks the AppointmentService link rows for the appointment and loads each linked Service
		/// by ServiceId. The result holds Service objects in the order the links come back, at one
		/// query per link.
		/// </summary>
		public IList GetServices(Appointment appointment)
		{
			IList result =new ArrayList();

			foreach(AppointmentService oAppointmentService in new AppointmentServiceDA(session).FindAll(new EqualsFilter("AppointmentId",appointment.Id)))
			{
				result.Add(new ServiceDA(session).GetById(oAppointmentService.ServiceId));

			}

			return result;
		}

        public IList GetAppointmentServices(int appointmentid)
        {
            IList result = new AppointmentServiceDA(session).FindAll(new EqualsFilter("AppointmentId", appointmentid));
            return result;
        }
		public IList GetAppointmentsByDate(DateTime date)
		{
			// DateOnly match returns every appointment on that date whatever its time.
			IList result =FindAll(new EqualsFilter("Date",date,MatchType.DateOnly));

			return result;
		}

		/// <summary>
		/// Both bounds are inclusive and compare dates only, and the result is sorted by Date
		/// ascending.
		/// </summary>
		public IList GetAppointmentsByDate(DateTime FromDate,DateTime ToDate)
		{
			

			AndFilter filter =new AndFilter();

			filter.Add(new GreaterThanOrEqualsFilter("Date",FromDate,MatchType.DateOnly));

			filter.Add(new LesserThanOrEqualsFilter("Date",ToDate,MatchType.DateOnly));

			IList result=FindAll(filter,new AscendingSorter("Date"));

			return result;
		}

		public void GetNewAppointmentsList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// The window starts tomorrow, not today: run on day D, 24 covers D+1, 48 covers D+1 and
		/// D+2, and 72 covers D+1 to D+3. Any other hours value adds no date condition, so every
		/// appointment with StatusId 0 is a candidate.
		/// </summary>
		public IList GetAppointmentsForConfirmation(int hours)
		{

			DateTime today =DateTime.Today;

			today=today.AddDays(1);
			

			AndFilter filter =new AndFilter();
			filter.Add(new EqualsFilter("StatusId",0));
			
			
			if(hours==24)
			{
				filter.Add(new EqualsFilter("Date",today,MatchType.DateOnly));
				
			}
				
			
			else if(hours==48)
			{
				OrFilter orFilter =new OrFilter();
						
				orFilter.Add(new EqualsFilter("Date",today,MatchType.DateOnly));
				
				today=today.AddDays(1);
				
				orFilter.Add(new EqualsFilter("Date",today,MatchType.DateOnly));
				
				filter.Add(orFilter);

			}
			
			else if(hours==72)
			{

				OrFilter orFilter =new OrFilter();
		
	
				orFilter.Add(new EqualsFilter("Date",today,MatchType.DateOnly));
				
				today=today.AddDays(1);
				orFilter.Add(new EqualsFilter("Date",today,MatchType.DateOnly));
	
				today=today.AddDays(1);
				orFilter.Add(new EqualsFilter("Date",today,MatchType.DateOnly));


				filter.Add(orFilter);

			}


			SMSAppointmentDA oSMSAppointmentDA = new SMSAppointmentDA(session);
			IList result =new ArrayList();

			foreach(Appointment appointment in FindAll(filter))
			{

				// Runs one Exists query per candidate, and appointments already recorded in
				// SMSAppointment are left out.
				if(!oSMSAppointmentDA.Exists(new EqualsFilter("AppointmentId",appointment.Id)))
					result.Add(appointment);
			}


			return result;
			


		}


        /// <summary>
        /// Works like the hours-based lookup, but the caller supplies the exact dates, each matched
        /// by date only.
        /// </summary>
        public IList GetAppointmentsForConfirmationEx(IList DateList)
        {
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("StatusId", 0));

            OrFilter orFilter = new OrFilter();
            foreach (DateTime date in DateList)
            {
                orFilter.Add(new EqualsFilter("Date", date, MatchType.DateOnly));
            }
            filter.Add(orFilter);

          

            SMSAppointmentDA oSMSAppointmentDA = new SMSAppointmentDA(session);
            IList result = new ArrayList();

            foreach (Appointment appointment in FindAll(filter))
            {

                if (!oSMSAppointmentDA.Exists(new EqualsFilter("AppointmentId", appointment.Id)))
                    result.Add(appointment);
            }


            return result;



        }
	}
}
