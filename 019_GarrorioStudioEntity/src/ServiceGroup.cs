namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ServiceGroup
    /// Inherits       : Garrorio.Studio.Entity.Bases._ServiceGroup
    /// </summary>
    [System.Serializable]
    public class ServiceGroup : Garrorio.Studio.Entity.Bases._ServiceGroup
    {
    }
}
