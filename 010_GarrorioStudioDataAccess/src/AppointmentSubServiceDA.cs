/*
 * Data access for AppointmentService rows, bound to a supplied session, with no extra queries.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;


namespace Garrorio.Studio.DataAccess
{
	public class AppointmentSubServiceDA:BaseDA<AppointmentService>    
	 {
		 public AppointmentSubServiceDA (RalriNixSession session)
		 {
			 this.session=session;
		 }

	 }
}
