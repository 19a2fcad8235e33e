/*
 * Types BaseDA to LoginLogout and marks it as ILoginLogoutDA, adding nothing.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;

using RalriNix;

#endregion

namespace Garrorio.Studio.DataAccess.Bases
{
	public class _LoginLogoutDA : BaseDA<LoginLogout>, ILoginLogoutDA
	{

	}
}
