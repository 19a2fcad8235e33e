namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ProductCategory
    /// Inherits       : Garrorio.Studio.Entity.Bases._ProductCategory
    /// </summary>
    public class ProductCategory : Garrorio.Studio.Entity.Bases._ProductCategory
    {
    }
}
