using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Resource rows.
    /// </summary>
    public interface IResourceDA : IBaseDA<Resource>
    {
    }
}
