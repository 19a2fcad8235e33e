using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for LoginLogout rows.
    /// </summary>
    public interface ILoginLogoutDA : IBaseDA<LoginLogout>
    {
    }
}
