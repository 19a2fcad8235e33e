/*
 * Holds the display and scheduling state of one walk-in visit, whose Id is the key of a Visit
 * record. FindService reads the visit's service rows and derives Services, Price, Time and EndTime
 * from them, so StartTime has to be set before it runs. AssgnEmployee, UpdatePosition and
 * UpdateStatus first change the in-memory value, then reload the Visit by Id and write the changed
 * column back through VisitDA. STime, ETime and PriceFormatted are read-only text forms of the
 * stored values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Draroria.Empire.Utility;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Others;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.DataAccess;
using RalriNix;
using System.Collections;

namespace Garrorio.Studio.Forms.Main
{
    public class BaseWalkin : IWalkinEntity
    {
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private Employee _Employee;
        public Employee Employee
        {
            get { return _Employee; }
            set { _Employee = value; }
        }

        private string _Services;
        public string Services
        {
            get { return _Services; }
            set { _Services = value; }
        }

        private DateTime _StartTime;
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        /// <summary>
        /// Formatted with the current culture's short time pattern, so the text varies with locale.
        /// </summary>
        public string STime
        {
            get { return this.StartTime.ToShortTimeString(); }
        }

        private DateTime _EndTime;
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        public string ETime
        {
            get { return this.EndTime.ToShortTimeString(); }
        }

        private int _WaitingTime;
        public int WaitingTime
        {
            get { return _WaitingTime; }
            set { _WaitingTime = value; }
        }

        private double _Price;
        public double Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public string PriceFormatted
        {
            get { return GeneralUtils.FormatCurrency(Price); }
        }

        private int _Time;
        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        private WalkinStatus _Status;
        public WalkinStatus Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private int _GroupId;
        public int GroupId
        {
            get { return _GroupId; }
            set { _GroupId = value; }
        }

        /// <summary>
        /// Set directly, this only changes the object; UpdatePosition also writes the value to the
        /// Visit row.
        /// </summary>
        private int _Position;
        public int Position
        {
            get { return _Position; }
            set { _Position = value; }
        }

        private Image _Identifier;
        public Image Identifier
        {
            get { return _Identifier; }
            set { _Identifier = value; }
        }

        /// <summary>
        /// Protected, so only this class or a derived class can call it.
        /// </summary>
        protected void FindService()
        {
            VisitService visitService = new VisitService();
            visitService.VisitId = Id;
            String svrs = "";
            Double price = 0.0;
            int time = 0;
            // Price comes from each Service record, while duration comes from the visit-service
            // row itself. Rows whose service lookup returns null add nothing. Example: services
            // priced 20 and 15 with durations 30 and 15 give Price 35, Time 45 and an EndTime 45
            // minutes after StartTime.
            foreach (VisitService vs in new VisitServiceDA(GlobalUtils.GetSession()).FindAll(new EqualsFilter("VisitId", visitService.VisitId)))
            {
                Service service = new ServiceDA(GlobalUtils.GetSession()).GetById(vs.ServiceId);
                if (service != null)
                {
                    // Each name is preceded by a space, so a non-empty result starts with one;
                    // with no matching rows Services becomes "".
                    svrs += " " + service.Name;
                    price += service.Price;
                    time += vs.Duration;
                }
            }
            this.Services = svrs;
            // Uses StartTime as it is at call time; changing StartTime afterwards leaves EndTime
            // unchanged.
            this.EndTime = this.StartTime.AddMinutes(time);
            this.Time = time;
            this.Price = price;
        }

        public int GetPosition()
        {
            return this.Position;
        }

        public DateTime GetStartTime()
        {
            return StartTime;
        }

        public Visit GetVisit()
        {
            return new VisitDA(GlobalUtils.GetSession()).GetById(this.Id);
        }

        /// <summary>
        /// Returns the same untyped list of VisitService rows that FindService totals, without
        /// computing anything.
        /// </summary>
        public IList GetVisitServices()
        {
            VisitService visitService = new VisitService();
            visitService.VisitId = this.Id;
            return new VisitServiceDA(GlobalUtils.GetSession()).FindAll(new EqualsFilter("VisitId", visitService.VisitId));
        }

        /// <summary>
        /// The local employee is replaced before the database write, and only the employee's Id is
        /// stored on the Visit.
        /// </summary>
        public void AssgnEmployee(Employee e)
        {
            this._Employee = e;
            Visit v = new VisitDA(GlobalUtils.GetSession()).GetById(this.Id);
            v.EmployeeId = e.Id;
            new VisitDA(GlobalUtils.GetSession()).Update(v);
        }

        public int CalculateWaitingTime()
        {
            return 0;
        }

        public void UpdatePosition(int position)
        {
            this.Position = position;
            Visit v = new VisitDA(GlobalUtils.GetSession()).GetById(this.Id);
            v.Position = position;
            new VisitDA(GlobalUtils.GetSession()).Update(v);
        }

        public void UpdateStatus(WalkinStatus status)
        {
            this.Status = status;
            Visit v = new VisitDA(GlobalUtils.GetSession()).GetById(this.Id);
            // The status is stored as its integer enum value, so the enum's numeric values must
            // keep matching those already saved.
            v.Status = (int)status;
            new VisitDA(GlobalUtils.GetSession()).Update(v);
        }

        /// <summary>
        /// The base version always returns null and discards any assigned value; a derived class
        /// may override it.
        /// </summary>
        public virtual Object DynamicIdentifier
        {
            get { return null; }
            set { }
        }
    }
}
