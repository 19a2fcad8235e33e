namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Level
    /// Inherits       : Garrorio.Studio.Entity.Bases._Level
    /// </summary>
    [System.Serializable]
    public class Level : Garrorio.Studio.Entity.Bases._Level
    {
    }
}
