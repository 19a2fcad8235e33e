/*
 * Flattens a service into a list row: the constructor copies the service's id, name, formatted
 * price, time and resource flag, and fetches its category name through a data-access call.
 * Employee and Resource are not set by either constructor, so they stay null until a caller
 * assigns them.
 */
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.DataAccess;
using RalriNix;

namespace Garrorio.Studio.Forms.Main
{
    internal class ServiceListItem
    {
        private int _Id;
        private string _CategoryName;
        private string _Name;
        /// <summary>
        /// Holds text taken from the service's PriceFormatted, not a number.
        /// </summary>
        private string _Price;
        private int _Time;
        private Garrorio.Studio.Entity.Employee _Employee;
        private Garrorio.Studio.Entity.Resource _Resource;
        private bool _UseResource;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string CategoryName
        {
            get { return _CategoryName; }
            set { _CategoryName = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        public Garrorio.Studio.Entity.Employee Employee
        {
            get { return _Employee; }
            set { _Employee = value; }
        }

        public Garrorio.Studio.Entity.Resource Resource
        {
            get { return _Resource; }
            set { _Resource = value; }
        }

        public bool UseResource
        {
            get { return _UseResource; }
            set { _UseResource = value; }
        }

        public ServiceListItem() { }

        /// <summary>
        /// Each call runs its own category lookup, so building items for many services makes one
        /// lookup per service.
        /// </summary>
        public ServiceListItem(Garrorio.Studio.Entity.Service s)
        {
            this.Id = s.Id;
            this.Name = s.Name;
            this.Price = s.PriceFormatted;            
            // A new data-access object is created on the session from GlobalUtils.GetSession just
            // for this lookup by the service's category id.
            Garrorio.Studio.Entity.ServiceCategory category = new ServiceCategoryDA(GlobalUtils.GetSession()).GetById(s.ServiceCategoryId);
            this.CategoryName = category.Name;
            this.Time = s.Time;
            this.UseResource = s.UseResource;
        }
    }
}
