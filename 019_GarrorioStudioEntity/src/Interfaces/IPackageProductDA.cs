using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for PackageProduct rows.
    /// </summary>
    public interface IPackageProductDA : IBaseDA<PackageProduct>
    {
    }
}
