using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for GiftCertificate rows.
    /// </summary>
    public interface IGiftCertificateDA : IBaseDA<GiftCertificate>
    {
    }
}
