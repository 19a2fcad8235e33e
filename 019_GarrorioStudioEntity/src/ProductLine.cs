namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ProductLine
    /// Inherits       : Garrorio.Studio.Entity.Bases._ProductLine
    /// </summary>
    [System.Serializable]
    public class ProductLine : Garrorio.Studio.Entity.Bases._ProductLine
    {
    }
}
