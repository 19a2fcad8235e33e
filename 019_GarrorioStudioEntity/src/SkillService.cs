namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : SkillService
    /// Inherits       : Garrorio.Studio.Entity.Bases._SkillService
    /// </summary>
    [System.Serializable]
    public class SkillService : Garrorio.Studio.Entity.Bases._SkillService
    {
        private string _ServiceName;
        /// <summary>
        /// The service's name, filled in by the skill's service list; not stored.
        /// </summary>
        public string ServiceName
        {
            get { return _ServiceName; }
            set { _ServiceName = value; }
        }

        private int _ServiceCategoryId;
        /// <summary>
        /// The service's category, filled in by the skill's service list; not stored.
        /// </summary>
        public int ServiceCategoryId
        {
            get { return _ServiceCategoryId; }
            set { _ServiceCategoryId = value; }
        }

        private string _ServiceCategory;
        /// <summary>
        /// The name of the service's category, filled in by the skill's service list; not stored.
        /// </summary>
        public string ServiceCategory
        {
            get { return _ServiceCategory; }
            set { _ServiceCategory = value; }
        }
    }
}
