namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Tax
    /// Inherits       : Garrorio.Studio.Entity.Bases._Tax
    /// </summary>
    [System.Serializable]
    public class Tax : Garrorio.Studio.Entity.Bases._Tax
    {
    }
}
