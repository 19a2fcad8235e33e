/*
 * Gift certificate data access on a supplied session, with a lookup of every certificate whose
 * Active flag is true.
 */
using System.Data.SqlClient;
using System.Collections;

using RalriNix;
using Garrorio.Studio.Entity;


namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for GiftCertificateDA.
	/// </summary>
	public class GiftCertificateDA:Bases._GiftCertificateDA
	{
		public GiftCertificateDA(RalriNixSession session)
		{
			this.session=session;
		}

		public IList GetActiveList()
		{

			return FindAll(new EqualsFilter("Active",true));

		}
	}
}
