/*
 * Binds a login/logout record data-access object to the RalriNix session given to its constructor.
 */
using Garrorio.Studio.DataAccess.Bases;
using RalriNix;

namespace Garrorio.Studio.DataAccess
{
    public class LoginLogoutDA : _LoginLogoutDA
    {
        public LoginLogoutDA(RalriNixSession session)
        {
            this.session = session;
        }
    }
}
