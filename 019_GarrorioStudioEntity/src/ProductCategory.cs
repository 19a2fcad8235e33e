namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ProductCategory
    /// Inherits       : Garrorio.Studio.Entity.Bases._ProductCategory
    /// </summary>
    [System.Serializable]
    public class ProductCategory : Garrorio.Studio.Entity.Bases._ProductCategory
    {
    }
}
