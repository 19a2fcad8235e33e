/*
 * Provides data access for redeemed gift certificates, including a lookup of all redemptions
 * recorded against one sales header. PaymentTypeDA derives directly from BaseDA<PaymentType>, with
 * no intermediate base class or interface. Both concrete classes only work once a RalriNixSession
 * has been passed in.
 */
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;
using RalriNix;

namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _RedeemGiftCertificateDA.
	/// </summary>
	public class _RedeemGiftCertificateDA : BaseDA<RedeemGiftCertificate>, IRedeemGiftCertificateDA
	{
		public _RedeemGiftCertificateDA()
		{
		}
	} //_RedeemGiftCertificateDA
} //Garrorio.Studio.DataAccess.Bases
namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for RedeemGiftCertificateDA.
    /// </summary>
    public class RedeemGiftCertificateDA : Bases._RedeemGiftCertificateDA
    {
        public RedeemGiftCertificateDA(RalriNixSession session)
        {
            base.session = session;
        }
        public System.Collections.IList GetBySalesHeader(SalesHeader salesHeader)
        {
            // The filter matches on the header's Id, so all certificates redeemed in one sale come
            // back together.
            EqualsFilter filter = new EqualsFilter("SalesHeaderId", salesHeader.Id);
            return this.FindAll(filter);
        }
    }
}
namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for PaymentTypeDA.
    /// </summary>
    public class PaymentTypeDA : BaseDA<PaymentType>
    {
        public PaymentTypeDA(RalriNixSession session)
        {
            base.session = session;
        }
    }
}
