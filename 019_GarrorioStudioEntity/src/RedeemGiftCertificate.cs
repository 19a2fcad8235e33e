using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : RedeemGiftCertificate
    /// Inherits       : Garrorio.Studio.Entity.Bases._RedeemGiftCertificate
    /// </summary>
    [System.Serializable]
    public class RedeemGiftCertificate : Garrorio.Studio.Entity.Bases._RedeemGiftCertificate
    {
        private SalesHeader _SalesHeader;
        /// <summary>
        /// The SalesHeader row of SalesHeaderId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cSalesHeaderId", "tSalesHeader", "cId")]
        public SalesHeader SalesHeader
        {
            get
            {
                if (_SalesHeader == null || _SalesHeader.Id != SalesHeaderId)
                    _SalesHeader = new BaseDA<SalesHeader>(Session).GetById(SalesHeaderId);
                return _SalesHeader;
            }
            set
            {
                _SalesHeader = value;
                SalesHeaderId = value == null ? 0 : value.Id;
            }
        }

        private GiftCertificate _GiftCertificate;
        /// <summary>
        /// The GiftCertificate row of GiftCertificateId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cGiftCertificateId", "tGiftCertificate", "cId")]
        public GiftCertificate GiftCertificate
        {
            get
            {
                if (_GiftCertificate == null || _GiftCertificate.Id != GiftCertificateId)
                    _GiftCertificate = new BaseDA<GiftCertificate>(Session).GetById(GiftCertificateId);
                return _GiftCertificate;
            }
            set
            {
                _GiftCertificate = value;
                GiftCertificateId = value == null ? 0 : value.Id;
            }
        }

        public string NumberFormatted
        {
            get { return Number.ToString(); }
        }
    }
}
