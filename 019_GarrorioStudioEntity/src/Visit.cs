namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Visit
    /// Inherits       : Garrorio.Studio.Entity.Bases._Visit
    /// </summary>
    [System.Serializable]
    public class Visit : Garrorio.Studio.Entity.Bases._Visit
    {
        /// <summary>
        /// IdentifierType read as an IdentifierTypeEnum member.
        /// </summary>
        public IdentifierTypeEnum IdentifierTypeEnum
        {
            get { return (IdentifierTypeEnum)IdentifierType; }
        }
    }
}
