/*
 * Reads and deletes the inward amount detail rows of one header by matching AmountInwardHeaderId
 * on the session held by the base.
 */
using System.Data.SqlClient;
using System.Collections;

using RalriNix;
using Garrorio.Studio.Entity;


namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for AmountInwardDetailDA.
	/// </summary>
	public class AmountInwardDetailDA:Bases._AmountInwardDetailDA
	{
		public AmountInwardDetailDA (RalriNixSession session)
		{
			this.session=session;
		}

		/// <summary>
		/// Returns every detail whose AmountInwardHeaderId equals header.Id, so header must not be
		/// null.
		/// </summary>
		public IList GetByHeader(AmountInwardHeader header)
		{		
			AmountInwardDetail det =new AmountInwardDetail();
			det.AmountInwardHeaderId =header.Id;
			return FindAll(new EqualsFilter("AmountInwardHeaderId",det.AmountInwardHeaderId ));
		}

		/// <summary>
		/// Deletes the matching details one at a time, with one Delete call each.
		/// </summary>
		public void DeleteByHeader(AmountInwardHeader header)
		{
			 AmountInwardDetail det =new AmountInwardDetail();
			 det.AmountInwardHeaderId =header.Id;
			foreach(AmountInwardDetail item in FindAll(new EqualsFilter("AmountInwardHeaderId",det.AmountInwardHeaderId )))
			{
				Delete(item);
			}

		}

	}
}
