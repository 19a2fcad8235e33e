/*
 * Turns sales records into flat rows for point-of-sale reports, one POSView per sales detail line.
 * Each of the three query methods opens its own data access objects on ReportUtils.GetSession()
 * and picks sales headers: one sale by id, one calendar day, or an inclusive day range. It reads
 * each header's details by SalesHeaderId and fills a fresh POSView with the sale's date text, id,
 * client, employee, item name, quantity, price and line total. Results come back as an ArrayList
 * of POSView, and no matching headers or details gives an empty list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RalriNix;

namespace Garrorio.Studio.Reports.POS
{
    /// <summary>
    /// This class is used as a data source for mapping an entity into display format
    /// </summary>
    class POSView
    {
        /// <summary>
        /// Stored as text produced by ToShortDateString, so its format follows the current culture
        /// and the time of day is dropped.
        /// </summary>
        private string _Date;
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        /// <summary>
        /// Not computed on read; the query methods set it to Quantity times Price, so changing
        /// Quantity or Price afterwards does not update it.
        /// </summary>
        private double _Total;
        public double Total
        {
            get { return _Total; }
            set { _Total = value; }
        }
        /// <summary>
        /// Sales header id; every row built from the same sale carries the same value.
        /// </summary>
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private Entity.Client _Client;
        public Entity.Client Client
        {
            get { return _Client; }
            set { _Client = value; }
        }
        /// <summary>
        /// Product or service name for the line; stays null when the detail has neither id.
        /// </summary>
        private string _Item;
        public string Item
        {
            get { return _Item; }
            set { _Item = value; }
        }
        private double _Quantity;
        public double Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
        private Entity.Employee _Employee;
        public Entity.Employee Employee
        {
            get { return _Employee; }
            set { _Employee = value; }
        }
        private Entity.Product _Product;
        public Entity.Product Product
        {
            get { return _Product; }
            set { _Product = value; }
        }
        private Entity.Service _Service;
        public Entity.Service Service
        {
            get { return _Service; }
            set { _Service = value; }
        }
        private double _Price;
        public double Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// Builds rows for a single sale. It writes id into this instance's _Id and then reads the
        /// header through the Id property, so the caller's instance is changed. The header's
        /// ClientId is read right away, so the id must match an existing header. The client is
        /// looked up once and shared by every row.
        /// </summary>
        public IList getById(int id)
        {
            IList posreport = new ArrayList();
            DataAccess.SalesDetailDA detaildal = new DataAccess.SalesDetailDA(ReportUtils.GetSession());
            DataAccess.SalesHeaderDA headerdal = new DataAccess.SalesHeaderDA(ReportUtils.GetSession());
            DataAccess.ServiceDA servicedal = new DataAccess.ServiceDA(ReportUtils.GetSession());
            DataAccess.ProductDA productdal = new DataAccess.ProductDA(ReportUtils.GetSession());
            DataAccess.ClientDA clientdal = new DataAccess.ClientDA(ReportUtils.GetSession());
            DataAccess.EmployeeDA employeedal = new DataAccess.EmployeeDA(ReportUtils.GetSession());
            this._Id = id;
            //Sales Header
            Entity.SalesHeader header = new Entity.SalesHeader();
            header = (Entity.SalesHeader)headerdal.GetById(this.Id);
            Entity.Client client = (Entity.Client)clientdal.GetById(header.ClientId);

            //Sales Detail
            Entity.SalesDetail detail = new Entity.SalesDetail();
            // The detail object only carries the header id into the filter below; every detail
            // whose SalesHeaderId equals it becomes one row.
            detail.SalesHeaderId = id;
            foreach (Entity.SalesDetail item in detaildal.FindAll(new RalriNix.EqualsFilter("SalesHeaderId", detail.SalesHeaderId)))
            {
                POSView data = new POSView()
                {
                    Date = header.CreatedDate.ToShortDateString(),
                    Id = id,
                    Client = client,
                    Employee = (Entity.Employee)employeedal.GetById(item.EmployeeId)
                };

                if (item.ProductId != null)
                {
                    data.Item = ((Entity.Product)productdal.GetById(item.ProductId)).Name;
                }

                // Checked after the product, so a detail holding both ids shows the service name.
                // For example, ProductId 4 and ServiceId 9 give Item set to service 9's Name.
                if (item.ServiceId != null)
                {
                    data.Item = ((Entity.Service)servicedal.GetById(item.ServiceId)).Name;
                }

                data.Quantity = item.Quantity;
                data.Price = item.Price;
                // Line total in double arithmetic, e.g. Quantity 2 and Price 15.5 give Total 31;
                // no tax or discount is applied here.
                data.Total = item.Quantity * item.Price;

                posreport.Add(data);
            }
            return posreport;
        }
        /// <summary>
        /// Builds rows for every sale on one day. Unlike getById, it looks the client up again for
        /// each detail line, and it leaves this instance's fields untouched.
        /// </summary>
        public IList getByDate(DateTime date)
        {
            IList posreport = new ArrayList();
            DataAccess.SalesDetailDA detaildal = new DataAccess.SalesDetailDA(ReportUtils.GetSession());
            DataAccess.SalesHeaderDA headerdal = new DataAccess.SalesHeaderDA(ReportUtils.GetSession());
            DataAccess.ServiceDA servicedal = new DataAccess.ServiceDA(ReportUtils.GetSession());
            DataAccess.ProductDA productdal = new DataAccess.ProductDA(ReportUtils.GetSession());
            DataAccess.ClientDA clientdal = new DataAccess.ClientDA(ReportUtils.GetSession());
            DataAccess.EmployeeDA employeedal = new DataAccess.EmployeeDA(ReportUtils.GetSession());

            //Sales Header
            Entity.SalesHeader header = new Entity.SalesHeader()
            {
                CreatedDate = date
            };

            //Sales Detail
            Entity.SalesDetail detail = new Entity.SalesDetail();
            // MatchType.DateOnly matches on the calendar day, so any time of day in the date
            // argument is disregarded.
            foreach (Entity.SalesHeader item in headerdal.FindAll(new RalriNix.EqualsFilter("Date", header.CreatedDate, MatchType.DateOnly)))
            {
                // The same detail object is reused for each header. Its SalesHeaderId is
                // overwritten before each filter is built, so each header gets only its own lines.
                detail.SalesHeaderId = item.Id;
                foreach (Entity.SalesDetail items in detaildal.FindAll(new RalriNix.EqualsFilter("SalesHeaderId", detail.SalesHeaderId)))
                {
                    POSView data = new POSView()
                    {
                        Date = item.CreatedDate.ToShortDateString(),
                        Id = item.Id,
                        Client = (Entity.Client)clientdal.GetById(item.ClientId),
                        Employee = (Entity.Employee)employeedal.GetById(items.EmployeeId)
                    };

                    if (items.ProductId != null)
                    {
                        data.Item = ((Entity.Product)productdal.GetById(items.ProductId)).Name;
                    }

                    if (items.ServiceId != null)
                    {
                        data.Item = ((Entity.Service)servicedal.GetById(items.ServiceId)).Name;
                    }

                    data.Quantity = items.Quantity;
                    data.Price = items.Price;
                    data.Total = items.Quantity * items.Price;

                    posreport.Add(data);
                }
            }
            return posreport;
        }
        /// <summary>
        /// Builds rows for every sale between two days, both ends included. With date1 in the
        /// evening of one day and date2 in the morning two days later, headers from all three days
        /// match, since both bounds compare by DateOnly. If date1 falls on a later day than date2,
        /// no header passes both bounds and the list is empty.
        /// </summary>
        public IList GetByDate(DateTime date1, DateTime date2)
        {
            IList posreport = new ArrayList();
            DataAccess.SalesDetailDA detaildal = new DataAccess.SalesDetailDA(ReportUtils.GetSession());
            DataAccess.SalesHeaderDA headerdal = new DataAccess.SalesHeaderDA(ReportUtils.GetSession());
            DataAccess.ServiceDA servicedal = new DataAccess.ServiceDA(ReportUtils.GetSession());
            DataAccess.ProductDA productdal = new DataAccess.ProductDA(ReportUtils.GetSession());
            DataAccess.ClientDA clientdal = new DataAccess.ClientDA(ReportUtils.GetSession());
            DataAccess.EmployeeDA employeedal = new DataAccess.EmployeeDA(ReportUtils.GetSession());

            //Sales Header
            Entity.SalesHeader header = new Entity.SalesHeader()
            {
                CreatedDate = date1
            };
            Entity.SalesHeader salesHeader = new Entity.SalesHeader()
            {
                CreatedDate = date2
            };

            //Sales Detail
            Entity.SalesDetail detail = new Entity.SalesDetail();
            // AndFilter keeps only headers that satisfy both the lower bound and the upper bound
            // added next.
            AndFilter filter = new AndFilter();
            filter.Add(new GreaterThanOrEqualsFilter("Date", header.CreatedDate, RalriNix.MatchType.DateOnly));
            filter.Add(new LesserThanOrEqualsFilter("Date", salesHeader.CreatedDate, RalriNix.MatchType.DateOnly));
            foreach (Entity.SalesHeader item in headerdal.FindAll(filter))
            {
                detail.SalesHeaderId = item.Id;
                foreach (Entity.SalesDetail items in detaildal.FindAll(new RalriNix.EqualsFilter("SalesHeaderId", detail.SalesHeaderId)))
                {
                    POSView data = new POSView()
                    {
                        Date = item.CreatedDate.ToShortDateString(),
                        Id = item.Id,
                        Client = (Entity.Client)clientdal.GetById(item.ClientId),
                        Employee = (Entity.Employee)employeedal.GetById(items.EmployeeId)
                    };

                    if (items.ProductId != null)
                    {
                        data.Item = ((Entity.Product)productdal.GetById(items.ProductId)).Name;
                    }

                    if (items.ServiceId != null)
                    {
                        data.Item = ((Entity.Service)servicedal.GetById(items.ServiceId)).Name;
                    }

                    data.Quantity = items.Quantity;
                    data.Price = items.Price;
                    data.Total = items.Quantity * items.Price;

                    posreport.Add(data);
                }
            }
            // Rows are grouped by header in the order FindAll returns the headers, then by detail
            // within each header.
            return posreport;
        }
    }
}
