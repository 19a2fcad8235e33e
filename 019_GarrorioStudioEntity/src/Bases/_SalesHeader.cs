/*
 * Represents one row of the tSalesHeader table as a serializable object. Each field is exposed
 * through a property tagged with its FieldAttribute column label. The payment, tip, discount and
 * total amounts are stored side by side as independent doubles. The accessors only copy values in
 * and out, so any relation between these amounts is kept by other code, not here. Unset instances
 * hold zero amounts, zero ids, null strings and DateTime.MinValue dates.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _SalesHeader
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tSalesHeader
    /// </summary>
    [Serializable]
    [TableAttribute("tSalesHeader")]
    public class _SalesHeader : StudioEntity
    {
        #region Membes
        /// <summary>
        /// AmountInwardHeaderId is nullable, so a header can exist with no linked value. A null
        /// here stays null rather than becoming 0.
        /// </summary>
        private int? _AmountInwardHeaderId;
        /// <summary>
        /// CardPayment, CashPayment, ChequePayment and GiftCertificatePayment are separate doubles.
        /// Setting CashPayment to 20 and CardPayment to 30 leaves TotalAmount unchanged, because no
        /// setter recomputes another value.
        /// </summary>
        private double _CardPayment;
        private double _CashPayment;
        private double _ChequePayment;
        private int _ClientId;
        /// <summary>
        /// CreatedDate and EndOfSaleDate are set independently. Nothing here orders them or fills
        /// one from the other.
        /// </summary>
        private DateTime _CreatedDate;
        private DateTime _EndOfSaleDate;
        private double _GiftCertificatePayment;
        private int _Id;
        private string _Source;
        /// <summary>
        /// Status is a raw int with no enum or range check, so any integer assigned is stored and
        /// returned as is.
        /// </summary>
        private int _Status;
        /// <summary>
        /// Tips and TipsReceivedEmployeeId are separate. The nullable id can stay null while Tips
        /// holds a nonzero amount, or the reverse.
        /// </summary>
        private double _Tips;
        private int? _TipsReceivedEmployeeId;
        private double _TotalAmount;
        /// <summary>
        /// TotalDiscount is stored as given. It is not summed from detail rows by this class.
        /// </summary>
        private double _TotalDiscount;
        private int _VisitId;
        #endregion
        #region Fields
        #region SalesHeader Fields
       [FieldAttribute("cAmountInwardHeaderId")]
       public int? AmountInwardHeaderId
       {
          get{ return _AmountInwardHeaderId;}
          set{ _AmountInwardHeaderId = value;}
       }

       [FieldAttribute("cCardPayment")]
       public double CardPayment
       {
          get{ return _CardPayment;}
          set{ _CardPayment = value;}
       }

       [FieldAttribute("cCashPayment")]
       public double CashPayment
       {
          get{ return _CashPayment;}
          set{ _CashPayment = value;}
       }

       [FieldAttribute("cChequePayment")]
       public double ChequePayment
       {
          get{ return _ChequePayment;}
          set{ _ChequePayment = value;}
       }

       [FieldAttribute("cClientId")]
       public int ClientId
       {
          get{ return _ClientId;}
          set{ _ClientId = value;}
       }

       [FieldAttribute("cCreatedDate")]
       public DateTime CreatedDate
       {
          get{ return _CreatedDate;}
          set{ _CreatedDate = value;}
       }

       [FieldAttribute("cEndOfSaleDate")]
       public DateTime EndOfSaleDate
       {
          get{ return _EndOfSaleDate;}
          set{ _EndOfSaleDate = value;}
       }

       [FieldAttribute("cGiftCertificatePayment")]
       public double GiftCertificatePayment
       {
          get{ return _GiftCertificatePayment;}
          set{ _GiftCertificatePayment = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cSource")]
       public string Source
       {
          get{ return _Source;}
          set{ _Source = value;}
       }

       [FieldAttribute("cStatus")]
       public int Status
       {
          get{ return _Status;}
          set{ _Status = value;}
       }

       [FieldAttribute("cTips")]
       public double Tips
       {
          get{ return _Tips;}
          set{ _Tips = value;}
       }

       [FieldAttribute("cTipsReceivedEmployeeId")]
       public int? TipsReceivedEmployeeId
       {
          get{ return _TipsReceivedEmployeeId;}
          set{ _TipsReceivedEmployeeId = value;}
       }

       [FieldAttribute("cTotalAmount")]
       public double TotalAmount
       {
          get{ return _TotalAmount;}
          set{ _TotalAmount = value;}
       }

       [FieldAttribute("cTotalDiscount")]
       public double TotalDiscount
       {
          get{ return _TotalDiscount;}
          set{ _TotalDiscount = value;}
       }

       [FieldAttribute("cVisitId")]
       public int VisitId
       {
          get{ return _VisitId;}
          set{ _VisitId = value;}
       }

        #endregion
        #endregion
    }
}
