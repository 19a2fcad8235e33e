using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for EodBankAmount rows.
    /// </summary>
    public interface IEodBankAmountDA : IBaseDA<EodBankAmount>
    {
    }
}
