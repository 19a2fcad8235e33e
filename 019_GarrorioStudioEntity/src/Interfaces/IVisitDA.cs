using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Visit rows.
    /// </summary>
    public interface IVisitDA : IBaseDA<Visit>
    {
    }
}
