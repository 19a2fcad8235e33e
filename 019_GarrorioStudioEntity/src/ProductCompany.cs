namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ProductCompany
    /// Inherits       : Garrorio.Studio.Entity.Bases._ProductCompany
    /// </summary>
    [System.Serializable]
    public class ProductCompany : Garrorio.Studio.Entity.Bases._ProductCompany
    {
    }
}
