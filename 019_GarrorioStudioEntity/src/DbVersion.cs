namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : DbVersion
    /// Inherits       : Garrorio.Studio.Entity.Bases._DbVersion
    /// </summary>
    [System.Serializable]
    public class DbVersion : Garrorio.Studio.Entity.Bases._DbVersion
    {
    }
}
