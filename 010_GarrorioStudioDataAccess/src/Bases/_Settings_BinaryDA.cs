/*
 * Types BaseDA to Settings_Binary and marks it as ISettings_BinaryDA, with no members.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;

using RalriNix;

#endregion

namespace Garrorio.Studio.DataAccess.Bases
{
	public class _Settings_BinaryDA : BaseDA<Settings_Binary>, ISettings_BinaryDA
	{

	}
}
