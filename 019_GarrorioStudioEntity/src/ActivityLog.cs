namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ActivityLog
    /// Inherits       : Garrorio.Studio.Entity.Bases._ActivityLog
    /// </summary>
    public class ActivityLog : Garrorio.Studio.Entity.Bases._ActivityLog
    {
    }
}
