/*
 * Binds _ServiceCategoryDA to a RalriNixSession so its inherited base queries run on that session;
 * nothing else is added.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	public class ServiceCategoryDA : _ServiceCategoryDA
	{
		#region Constructor
		public ServiceCategoryDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
		
	}
}
