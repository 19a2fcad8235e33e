using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for SalesHeader rows.
    /// </summary>
    public interface ISalesHeaderDA : IBaseDA<SalesHeader>
    {
    }
}
