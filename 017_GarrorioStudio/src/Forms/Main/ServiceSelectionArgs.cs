/*
 * Holds one service selection: the employee, the date, the time the selection starts and the list
 * of chosen services. The class is a plain holder with read-write properties and no checks. Any
 * member can stay null or at its default value until it is set.
 */
using System;
using System.Collections;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.Forms.Main
{
    public class ServiceSelectionArgs
    {
        #region Members

        private Employee _Employee;
        private DateTime _Date;
        private DateTime _SelectionStartTime;
        private IList _SelectedServices;

        public IList SelectedServices
        {
            get { return _SelectedServices; }
            set { _SelectedServices = value; }
        }

        public DateTime SelectionStartTime
        {
            get { return _SelectionStartTime; }
            set { _SelectionStartTime = value; }
        }

        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        public Employee Employee
        {
            get { return _Employee; }
            set { _Employee = value; }
        }

        #endregion
    }
}
