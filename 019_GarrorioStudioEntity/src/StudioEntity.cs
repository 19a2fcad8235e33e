using System;
using System.Reflection;
using RalriNix;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : StudioEntity
    /// Inherits       : RalriNix.BaseEntity
    /// Description    : The base of the entity bases: a row read twice is the same record, so two
    ///                  entities of one class are equal when their key (Id) is; one not yet saved
    ///                  (Id 0) equals only itself. Lists and combo boxes show the Name.
    /// </summary>
    [Serializable]
    public class StudioEntity : BaseEntity
    {
        private int Key
        {
            get { return (int)GetType().GetProperty("Id").GetValue(this, null); }
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            return obj != null && obj.GetType() == GetType() && Key != 0 && Key == ((StudioEntity)obj).Key;
        }

        public override int GetHashCode()
        {
            return Key != 0 ? Key : base.GetHashCode();
        }

        public override string ToString()
        {
            PropertyInfo name = GetType().GetProperty("Name");
            return name == null ? base.ToString() : Convert.ToString(name.GetValue(this, null));
        }
    }
}
