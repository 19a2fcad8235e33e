/*
 * Types BaseDA to Occupation and lists the clients whose OccupationId equals the given
 * occupation's Id, queried through a ClientDA on the same session.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.Entity.Interfaces;

using System.Collections;
using RalriNix;

#endregion

namespace Garrorio.Studio.DataAccess.Bases
{
	public class _OccupationDA : BaseDA<Occupation>, IOccupationDA
	{
		#region IOccupationDA implementation

		public IList GetOccupationClientList(Occupation oOccupation)
		{
			return new ClientDA(session).FindAll(new EqualsFilter("OccupationId",((_Occupation)oOccupation).Id));
		}

		#endregion
	}
}
