using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for OrderItem rows.
    /// </summary>
    public interface IOrderItemDA : IBaseDA<OrderItem>
    {
    }
}
