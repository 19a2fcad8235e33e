using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for AmountOutwardDetail rows.
    /// </summary>
    public interface IAmountOutwardDetailDA : IBaseDA<AmountOutwardDetail>
    {
    }
}
