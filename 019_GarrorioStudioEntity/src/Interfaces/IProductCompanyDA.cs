using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for ProductCompany rows.
    /// </summary>
    public interface IProductCompanyDA : IBaseDA<ProductCompany>
    {
    }
}
