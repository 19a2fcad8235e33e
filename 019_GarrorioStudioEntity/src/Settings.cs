namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Settings
    /// Inherits       : Garrorio.Studio.Entity.Bases._Settings
    /// </summary>
    [System.Serializable]
    public class Settings : Garrorio.Studio.Entity.Bases._Settings
    {
    }
}
