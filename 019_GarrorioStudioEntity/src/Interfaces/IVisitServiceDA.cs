using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for VisitService rows.
    /// </summary>
    public interface IVisitServiceDA : IBaseDA<VisitService>
    {
    }
}
