using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Order rows.
    /// </summary>
    public interface IOrderDA : IBaseDA<Order>
    {
    }
}
