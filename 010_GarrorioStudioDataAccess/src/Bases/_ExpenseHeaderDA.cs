/*
 * Types BaseDA to ExpenseHeader and lists a header's detail rows through an ExpenseDetailDA on
 * this session; this class itself declares no interface.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;

using System.Collections;
using RalriNix;

#endregion

namespace Garrorio.Studio.DataAccess.Bases
{
	public class _ExpenseHeaderDA : BaseDA<ExpenseHeader>
	{
		#region IExpenseHeaderDA implementation

		public IList GetExpenseHeaderExpenseDetailList(ExpenseHeader oExpenseHeader)
		{
			return new ExpenseDetailDA(session).FindAll(new EqualsFilter("ExpenseHeaderId",((_ExpenseHeader)oExpenseHeader).Id));
		}

		#endregion
	}
}
