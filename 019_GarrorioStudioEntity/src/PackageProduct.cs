namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : PackageProduct
    /// Inherits       : Garrorio.Studio.Entity.Bases._PackageProduct
    /// </summary>
    [System.Serializable]
    public class PackageProduct : Garrorio.Studio.Entity.Bases._PackageProduct
    {
    }
}
