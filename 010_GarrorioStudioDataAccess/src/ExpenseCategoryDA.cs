/*
 * Binds expense category data access, inherited from its base, to a supplied RalriNix session.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for ExpenseCategoryDA.
	/// </summary>
	public class ExpenseCategoryDA:Bases._ExpenseCategoryDA
	{
		public ExpenseCategoryDA(RalriNixSession session)
		{
			this.session=session;
		}
	}
}
