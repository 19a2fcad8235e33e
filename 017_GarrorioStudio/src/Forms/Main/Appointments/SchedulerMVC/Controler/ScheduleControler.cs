/*
 * Connects a schedule model to its view. The constructor subscribes to the model's ModelChanged
 * event so that each change is passed on to the view. LoadSchedule fills the model for a date from
 * the appointment cache and that date's salon hours.
 */
using System;
using Garrorio.Studio.BusinessLogic.Cache;
using Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.Model;
using Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.View.Classes;

namespace Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.Controler
{
	public class ScheduleControler
	{
		private ScheduleModel model;
		private IView view;

		public ScheduleControler(ScheduleModel m, IView v)
		{
			model = m;
			view = v;
			// The subscription is made once per controller, so the view is notified for as long as
			// the model holds this handler.
			model.ModelChanged +=new ScheduleModel.OnModelChangedEventHandeler(model_ModelChanged);
		}

		private void model_ModelChanged(ScheduleModel model)
		{
			view.OnModelChanged(model);
		}

		public void LoadSchedule(DateTime date)
		{
			model.ScheduleItems = AppointmentCache.GetScheduleItemsByDate(date);
			model.FromTime		= GlobalUtils.GetSettings().SalonSettings.GetDaySetting(date).FromTime;
			model.ToTime		= GlobalUtils.GetSettings().SalonSettings.GetDaySetting(date).ToTime;
			model.Date			= date;
		}
		
	}
}
