using System;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : AccessRight
    /// Inherits       : Garrorio.Studio.Entity.Bases._AccessRight
    /// </summary>
    [Serializable]
    public class AccessRight : Garrorio.Studio.Entity.Bases._AccessRight
    {
        /// <summary>
        /// Actions an access right can allow; Action keeps the member's name.
        /// </summary>
        public enum ActionEnumeration
        {
            Open
        }

        /// <summary>
        /// Action read and written as an ActionEnumeration member.
        /// </summary>
        public ActionEnumeration ActionEnum
        {
            get { return (ActionEnumeration)Enum.Parse(typeof(ActionEnumeration), Action); }
            set { Action = value.ToString(); }
        }
    }
}
