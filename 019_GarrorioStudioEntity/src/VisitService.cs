namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : VisitService
    /// Inherits       : Garrorio.Studio.Entity.Bases._VisitService
    /// </summary>
    public class VisitService : Garrorio.Studio.Entity.Bases._VisitService
    {
    }
}
