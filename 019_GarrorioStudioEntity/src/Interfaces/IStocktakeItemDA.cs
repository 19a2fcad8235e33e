using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for StocktakeItem rows.
    /// </summary>
    public interface IStocktakeItemDA : IBaseDA<StocktakeItem>
    {
    }
}
