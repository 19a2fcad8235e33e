/*
 * Gives _AppointmentServiceDA a constructor that stores the RalriNixSession, which the inherited
 * GetByAppointment query and base operations run against.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	public class AppointmentServiceDA : _AppointmentServiceDA
	{
		#region Constructor
		public AppointmentServiceDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
		
	}
}
