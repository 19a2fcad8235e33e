using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for DbVersion rows.
    /// </summary>
    public interface IDbVersionDA : IBaseDA<DbVersion>
    {
    }
}
