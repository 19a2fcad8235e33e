using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for BankCode rows.
    /// </summary>
    public interface IBankCodeDA : IBaseDA<BankCode>
    {
    }
}
