using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Package rows.
    /// </summary>
    public interface IPackageDA : IBaseDA<Package>
    {
    }
}
