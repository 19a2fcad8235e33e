/*
 * Generic data access for SkillService records that holds the session passed in and adds no
 * queries of its own.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;

using RalriNix.Exceptions;

namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for SkillServiceDA.
	/// </summary>
	public class SkillServiceDA:BaseDA<SkillService>    
	{
		public SkillServiceDA(RalriNixSession session)
		{
			this.session=session;
		}

	}

}
