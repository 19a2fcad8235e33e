using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for AmountOutwardHeader rows.
    /// </summary>
    public interface IAmountOutwardHeaderDA : IBaseDA<AmountOutwardHeader>
    {
    }
}
