using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for PackageService rows.
    /// </summary>
    public interface IPackageServiceDA : IBaseDA<PackageService>
    {
    }
}
