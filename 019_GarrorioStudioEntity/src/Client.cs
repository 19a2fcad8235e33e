using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Client
    /// Inherits       : Garrorio.Studio.Entity.Bases._Client
    /// </summary>
    [System.Serializable]
    public class Client : Garrorio.Studio.Entity.Bases._Client
    {
        private Occupation _Occupation;
        /// <summary>
        /// The Occupation row of OccupationId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cOccupationId", "tOccupation", "cId")]
        public Occupation Occupation
        {
            get
            {
                if (OccupationId == null) return null;
                if (_Occupation == null || _Occupation.Id != OccupationId)
                    _Occupation = new BaseDA<Occupation>(Session).GetById(OccupationId);
                return _Occupation;
            }
            set
            {
                _Occupation = value;
                OccupationId = value == null ? (int?)null : value.Id;
            }
        }

        /// <summary>
        /// The name order ToString uses in client lists.
        /// </summary>
        public enum ListBoxSorterEnum
        {
            FirstName,
            LastName
        }

        private ListBoxSorterEnum _ListBoxSorter;
        public ListBoxSorterEnum ListBoxSorter
        {
            get { return _ListBoxSorter; }
            set { _ListBoxSorter = value; }
        }

        /// <summary>
        /// Title, first and last name, with the empty parts left out.
        /// </summary>
        public string GetFullName()
        {
            string name = FirstName + " " + LastName;
            if (!string.IsNullOrEmpty(Title)) name = Title + " " + name;
            return name.Trim();
        }

        /// <summary>
        /// The name as the list shows it: last name first when the list is sorted by last name.
        /// </summary>
        public override string ToString()
        {
            if (ListBoxSorter == ListBoxSorterEnum.LastName)
                return (LastName + " " + FirstName).Trim();
            return (FirstName + " " + LastName).Trim();
        }
    }
}
