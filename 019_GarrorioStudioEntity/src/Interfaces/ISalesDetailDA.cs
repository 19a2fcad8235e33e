using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for SalesDetail rows.
    /// </summary>
    public interface ISalesDetailDA : IBaseDA<SalesDetail>
    {
    }
}
