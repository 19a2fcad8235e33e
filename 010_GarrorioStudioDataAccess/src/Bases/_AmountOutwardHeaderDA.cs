/*
 * Types BaseDA to AmountOutwardHeader and supplies the interface's detail lookup, which reads the
 * child rows through a new AmountOutwardDetailDA on this same session.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.Entity.Interfaces;

using System.Collections;
using RalriNix;

#endregion

namespace Garrorio.Studio.DataAccess.Bases
{
	public class _AmountOutwardHeaderDA : BaseDA<AmountOutwardHeader>, IAmountOutwardHeaderDA
	{
		#region IAmountOutwardHeaderDA implementation

		public IList GetAmountOutwardDetailList(AmountOutwardHeader oAmountOutwardHeader)
		{
			// The cast to _AmountOutwardHeader reaches Id; the query is an unsorted equality on
			// AmountOutwardHeaderId.
			return new AmountOutwardDetailDA(session).FindAll(new EqualsFilter("AmountOutwardHeaderId",((_AmountOutwardHeader)oAmountOutwardHeader).Id));
		}

		#endregion
	}
}
