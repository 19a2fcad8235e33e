namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ServiceCategory
    /// Inherits       : Garrorio.Studio.Entity.Bases._ServiceCategory
    /// </summary>
    [System.Serializable]
    public class ServiceCategory : Garrorio.Studio.Entity.Bases._ServiceCategory
    {
    }
}
