namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ResourceAllocation
    /// Inherits       : Garrorio.Studio.Entity.Bases._ResourceAllocation
    /// </summary>
    [System.Serializable]
    public class ResourceAllocation : Garrorio.Studio.Entity.Bases._ResourceAllocation
    {
    }
}
