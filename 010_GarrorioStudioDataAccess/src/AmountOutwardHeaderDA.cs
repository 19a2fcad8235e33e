/*
 * Binds the _AmountOutwardHeaderDA base to a RalriNixSession; the inherited detail-list lookup
 * then builds its detail reader on this same session.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	public class AmountOutwardHeaderDA : _AmountOutwardHeaderDA
	{
		#region Constructor
		public AmountOutwardHeaderDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
		
	}
}
