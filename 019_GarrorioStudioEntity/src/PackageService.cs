namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : PackageService
    /// Inherits       : Garrorio.Studio.Entity.Bases._PackageService
    /// </summary>
    [System.Serializable]
    public class PackageService : Garrorio.Studio.Entity.Bases._PackageService
    {
    }
}
