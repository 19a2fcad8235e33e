using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for AmountInwardHeader rows.
    /// </summary>
    public interface IAmountInwardHeaderDA : IBaseDA<AmountInwardHeader>
    {
    }
}
