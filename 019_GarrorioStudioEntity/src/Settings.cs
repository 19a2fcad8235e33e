namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Settings
    /// Inherits       : Garrorio.Studio.Entity.Bases._Settings
    /// </summary>
    public class Settings : Garrorio.Studio.Entity.Bases._Settings
    {
    }
}
