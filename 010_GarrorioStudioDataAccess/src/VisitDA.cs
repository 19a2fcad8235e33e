/*
 * Binds _VisitDA to a session and adds two client queries. Both keep only visits whose Status
 * equals VisitStatus.PaymentReceived: one counts them, the other returns them. A Visit object is
 * built only to carry ClientId and the status code into the equality filters, which are joined
 * with AndFilter.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using System.Collections;
using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	public class VisitDA : _VisitDA
	{
		#region Constructor
		public VisitDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
	/// <summary>
	/// return the number of paid visits of given client
	/// </summary>
	/// <param name="client"></param>
	/// <returns></returns>
	public int GetTotalVisits(Client client)
	{
		// Any exception, including one from a null client, is swallowed and reported as a count of
		// 0.
		try
		{
			Visit visit = new Visit();
			visit.ClientId = client.Id;
			// The enum is cast to int because Status is compared as a stored integer.
			visit.Status = (int)VisitStatus.PaymentReceived;

			AndFilter af = new AndFilter(); 
			EqualsFilter ef1 = new EqualsFilter("ClientId", visit.ClientId); 
			EqualsFilter ef2 = new EqualsFilter("Status", visit.Status); 
			af.Add(ef1);
			af.Add(ef2);

			// The count comes from loading every matching row and reading Count.
			return base.FindAll(af).Count;
		}
		catch
		{
			return 0;
		}
	}

	/// <summary>
	/// get visit based on client
	/// </summary>
	/// <param name="client"></param>
	/// <returns></returns>
	public IList GetByClient(Client client)
	{
		// Besides the client, this also filters on PaymentReceived status, so visits in any other
		// status are left out; unlike GetTotalVisits, errors are not caught here.
		Visit visit = new Visit();
		visit.ClientId = client.Id;
		visit.Status = (int)VisitStatus.PaymentReceived;

		AndFilter af = new AndFilter(); 
		EqualsFilter ef1 = new EqualsFilter("ClientId", visit.ClientId); 
		EqualsFilter ef2 = new EqualsFilter("Status", visit.Status); 
		af.Add(ef1);
		af.Add(ef2);
		
		return FindAll(af);
	}

	}

}
