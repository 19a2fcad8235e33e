using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Wage rows.
    /// </summary>
    public interface IWageDA : IBaseDA<Wage>
    {
    }
}
