/*
 * Binds _UnitDA to a RalriNixSession, adding nothing beyond the constructor that stores it.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	public class UnitDA : _UnitDA
	{
		#region Constructor
		public UnitDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
		
	}
}
