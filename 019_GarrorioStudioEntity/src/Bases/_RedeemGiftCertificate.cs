/*
 * Records one redemption of a gift certificate against a sale, holding the certificate id, sales
 * header id, number and amount as private fields behind get/set properties on a StudioEntity
 * subclass tagged by TableAttribute and per-property FieldAttribute names.
 */
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _RedeemGiftCertificate
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tRedeemGiftCertificate
    /// </summary>
    [System.Serializable]
    [TableAttribute("tRedeemGiftCertificate")]
    public class _RedeemGiftCertificate : StudioEntity
    {
        #region Membes
        /// <summary>
        /// Amount is not tied here to the certificate's own Amount, so a partial or larger value is
        /// stored as given.
        /// </summary>
        private double _Amount;
        private int _GiftCertificateId;
        private int _Id;
        /// <summary>
        /// Plain int with no check against the RangeStart and RangeEnd of the linked gift
        /// certificate; any value is stored.
        /// </summary>
        private int _Number;
        private int _SalesHeaderId;
        #endregion
        #region Fields
        #region RedeemGiftCertificate Fields
       [FieldAttribute("cAmount")]
       public double Amount
       {
          get{ return _Amount;}
          set{ _Amount = value;}
       }

       [FieldAttribute("cGiftCertificateId")]
       public int GiftCertificateId
       {
          get{ return _GiftCertificateId;}
          set{ _GiftCertificateId = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cNumber")]
       public int Number
       {
          get{ return _Number;}
          set{ _Number = value;}
       }

       [FieldAttribute("cSalesHeaderId")]
       public int SalesHeaderId
       {
          get{ return _SalesHeaderId;}
          set{ _SalesHeaderId = value;}
       }

        #endregion
        #endregion
    }
}
