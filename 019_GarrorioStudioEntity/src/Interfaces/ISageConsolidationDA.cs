using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for SageConsolidation rows.
    /// </summary>
    public interface ISageConsolidationDA : IBaseDA<SageConsolidation>
    {
    }
}
