/*
 * Binds _ProductCompanyDA to a RalriNixSession, which its inherited product lookup and base
 * queries then use.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	public class ProductCompanyDA : _ProductCompanyDA
	{
		#region Constructor
		public ProductCompanyDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
		
	}
}
