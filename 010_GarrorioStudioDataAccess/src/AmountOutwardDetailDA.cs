#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using System.Collections;
using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Outward amount detail data access, looked up by header.
	/// </summary>
	public class AmountOutwardDetailDA : _AmountOutwardDetailDA
	{
		#region Constructor
		public AmountOutwardDetailDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
    /// <summary>
    /// return a list of amount outward details based on given header
    /// </summary>
    /// <param name="header"></param>
    /// <returns></returns>
	public IList GetByHeader(AmountOutwardHeader header)
	{
		AmountOutwardDetail detail = new AmountOutwardDetail();
		detail.AmountOutwardHeaderId = header.Id;

        // Details whose AmountOutwardHeaderId equals the header's Id.
        return base.FindAll(new EqualsFilter("AmountOutwardHeaderId", detail.AmountOutwardHeaderId));
	}

    /// <summary>
    /// delete all details based on given header
    /// </summary>
    /// <param name="header"></param>
    public void DeleteByHeader(AmountOutwardHeader header)
    {
        AmountOutwardDetail detail = new AmountOutwardDetail();
        detail.AmountOutwardHeaderId = header.Id;

        // Deletes the details one entity at a time, so an empty result deletes nothing.
        foreach (AmountOutwardDetail r in FindAll(new EqualsFilter("AmountOutwardHeaderId", detail.AmountOutwardHeaderId)))
        {
            base.Delete(r);
        }
    
    }
	}
}
