using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Stocktake rows.
    /// </summary>
    public interface IStocktakeDA : IBaseDA<Stocktake>
    {
    }
}
