namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : VisitService
    /// Inherits       : Garrorio.Studio.Entity.Bases._VisitService
    /// </summary>
    [System.Serializable]
    public class VisitService : Garrorio.Studio.Entity.Bases._VisitService
    {
    }
}
