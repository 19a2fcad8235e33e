namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : PackageService
    /// Inherits       : Garrorio.Studio.Entity.Bases._PackageService
    /// </summary>
    [System.Serializable]
    public class PackageService : Garrorio.Studio.Entity.Bases._PackageService
    {
        /// <summary>
        /// The packaged service, whose name, category and time the Packages screen lists.
        /// </summary>
        public Service Service
        {
            get
            {
                if (_Service == null || _Service.Id != ServiceId)
                    _Service = new RalriNix.BaseDA<Service>(Session).GetById(ServiceId);
                return _Service;
            }
        }
        private Service _Service;

        public string Name
        {
            get { return Service.Name; }
        }

        public string CategoryName
        {
            get { return Service.CategoryName; }
        }

        public int Time
        {
            get { return Service.Time; }
        }
    }
}
