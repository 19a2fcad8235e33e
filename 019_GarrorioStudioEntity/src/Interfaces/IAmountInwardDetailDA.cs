using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for AmountInwardDetail rows.
    /// </summary>
    public interface IAmountInwardDetailDA : IBaseDA<AmountInwardDetail>
    {
    }
}
