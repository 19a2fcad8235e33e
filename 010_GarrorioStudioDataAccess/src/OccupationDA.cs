/*
 * Binds _OccupationDA to a RalriNixSession so its inherited client lookup and base queries run on
 * that session.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	public class OccupationDA : _OccupationDA
	{
		#region Constructor
		public OccupationDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
		
	}
}
