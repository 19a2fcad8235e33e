using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for RedeemGiftCertificate rows.
    /// </summary>
    public interface IRedeemGiftCertificateDA : IBaseDA<RedeemGiftCertificate>
    {
    }
}
