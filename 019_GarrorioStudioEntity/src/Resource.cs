namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Resource
    /// Inherits       : Garrorio.Studio.Entity.Bases._Resource
    /// </summary>
    [System.Serializable]
    public class Resource : Garrorio.Studio.Entity.Bases._Resource
    {
    }
}
