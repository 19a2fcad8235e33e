/*
 * Binds _StocktakeItemDA to a session and removes all items belonging to one stocktake with a
 * single filtered delete.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	public class StocktakeItemDA : _StocktakeItemDA
	{
		#region Constructor
		public StocktakeItemDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
    /// <summary>
    /// delete all items of given stocktake
    /// </summary>
    /// <param name="stocktake"></param>
	public void DeleteByStocktake(Stocktake stocktake)
	{
        // The result of Delete is discarded, so callers cannot tell whether any rows were removed.
        base.Delete(new EqualsFilter("StocktakeId", stocktake.Id));
	}

	}

}
