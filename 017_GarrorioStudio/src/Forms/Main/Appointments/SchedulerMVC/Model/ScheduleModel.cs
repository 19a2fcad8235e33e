/*
 * Holds the state of a schedule view: a date, a from/to time range and an untyped list of schedule
 * items. It raises ModelChanged, passing the model itself, when Date is assigned.
 */
using System;
using System.Collections.Generic;

using System.Collections;

namespace Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.Model
{
    public class ScheduleModel
    {
        public delegate void OnModelChangedEventHandeler(ScheduleModel model);
        public event OnModelChangedEventHandeler ModelChanged;

        private DateTime _Date;
        private DateTime _FromTime;
        private DateTime _ToTime;

        private IList _ScheduleItems;

        public DateTime Date
        {
            get { return _Date; }
            set 
            { 
                _Date = value;
                // Only the Date setter notifies, and it does so on every assignment, even one with
                // an unchanged value; the null check skips the call when no handler is subscribed.
                if(ModelChanged != null)
                    ModelChanged(this);
            }
        }

        public DateTime FromTime
        {
            get { return _FromTime; }
            // Setting FromTime, ToTime or ScheduleItems raises no event, so listeners do not hear
            // of these changes.
            set 
            {
                _FromTime = value;
            }
        }

        public DateTime ToTime
        {
            get { return _ToTime; }
            set
            {
                _ToTime = value;
            }
        }

        public IList ScheduleItems
        {
            get { return _ScheduleItems; }
            set { _ScheduleItems = value; }
        }
    }
}
