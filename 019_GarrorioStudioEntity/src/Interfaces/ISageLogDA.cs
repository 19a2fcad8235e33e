using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for SageLog rows.
    /// </summary>
    public interface ISageLogDA : IBaseDA<SageLog>
    {
    }
}
