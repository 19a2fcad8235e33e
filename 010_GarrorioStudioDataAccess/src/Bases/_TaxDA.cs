/*
 * Types BaseDA to Tax and marks it as ITaxDA, adding nothing.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;

using RalriNix;

#endregion

namespace Garrorio.Studio.DataAccess.Bases
{
	public class _TaxDA : BaseDA<Tax>, ITaxDA
	{

	}
}
