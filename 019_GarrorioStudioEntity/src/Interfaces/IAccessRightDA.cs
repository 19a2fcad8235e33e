using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for AccessRight rows.
    /// </summary>
    public interface IAccessRightDA : IBaseDA<AccessRight>
    {
    }
}
