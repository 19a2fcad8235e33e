/*
 * Concrete VisitService data access that only stores the supplied session for its inherited
 * operations.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;


namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for VisitServiceDA.
	/// </summary>
	public class VisitServiceDA:Garrorio.Studio.DataAccess.Bases._VisitServiceDA
	{
		public VisitServiceDA(RalriNixSession session)
		{
			this.session=session;
		}
	}
}
