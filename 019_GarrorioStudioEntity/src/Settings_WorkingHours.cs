namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Settings_WorkingHours
    /// Inherits       : Garrorio.Studio.Entity.Bases._Settings_WorkingHours
    /// </summary>
    [System.Serializable]
    public class Settings_WorkingHours : Garrorio.Studio.Entity.Bases._Settings_WorkingHours
    {
    }
}
