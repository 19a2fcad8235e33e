namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ActivityLog
    /// Inherits       : Garrorio.Studio.Entity.Bases._ActivityLog
    /// </summary>
    [System.Serializable]
    public class ActivityLog : Garrorio.Studio.Entity.Bases._ActivityLog
    {
    }
}
