/*
 * Tax data access that sets the default tax and reads it back.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Summary description for TaxDA.
	/// </summary>
	public class TaxDA:Garrorio.Studio.DataAccess.Bases._TaxDA
	{
		public TaxDA(RalriNixSession session)
		{
			this.session=session;
		}

		/// <summary>
		/// First writes IsDefault false through UpdateEx, naming only that property. Then it sets
		/// and updates the given tax, so that tax ends up marked.
		/// </summary>
		public void SetDefault(Tax tax)
		{
			Tax tmptax =new Tax();
			tmptax.IsDefault =false;
			ObjectAndProperties oaps=new ObjectAndProperties(tmptax,new string[]{"IsDefault"});
			
			UpdateEx(oaps);

			tax.IsDefault =true;
			Update(tax);

		}

		public Tax GetDefaultTax()
		{
			return (Tax)Find(new EqualsFilter("IsDefault",true));
		}

	}
}
