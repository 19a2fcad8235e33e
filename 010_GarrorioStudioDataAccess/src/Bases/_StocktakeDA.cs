/*
 * Types BaseDA to Stocktake and lists the items of one stocktake, meaning rows whose StocktakeId
 * equals its Id, through a StocktakeItemDA on this session.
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
	public class _StocktakeDA : BaseDA<Stocktake>, IStocktakeDA
	{
		#region IStocktakeDA implementation

		public IList GetStocktakeItemList(Stocktake oStocktake)
		{
			return new StocktakeItemDA(session).FindAll(new EqualsFilter("StocktakeId",((_Stocktake)oStocktake).Id));
		}

		#endregion
	}
}
