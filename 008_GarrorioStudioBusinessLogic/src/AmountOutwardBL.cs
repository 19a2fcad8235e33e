/*
 * Records an outward payment as one header row plus one detail row per payment, and can delete
 * them again. RecordPayment sums the payments, inserts the header, then inserts details that copy
 * the header's Id. ClearPayment removes details before the header. Each database step builds its
 * own data-access object from BLUtils.GetSession().
 */
using System;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using RalriNix;

namespace Garrorio.Studio.BusinessLogic
{
    public class AmountOutwardBL
    {
        /// <summary>
        /// Returns null without writing anything when payments is null, and otherwise returns the
        /// inserted header. The payments are enumerated twice: once for the total and once for the
        /// details.
        /// </summary>
        public AmountOutwardHeader RecordPayment(
                PaymentSourceType SourceType, Payments payments, int SourceId)
        {
            if (payments == null) return null;


            AmountOutwardHeader header = new AmountOutwardHeader();
            header.CreatedOn = DateTime.Today;
            header.SourceTypeEnum = GetPaymentSourceType(SourceType);
            header.TotalAmount = GetPaymentTotalAmount(payments);
            header.SourceId = SourceId;

            AmountOutwardHeaderDA header_DA = new AmountOutwardHeaderDA(BLUtils.GetSession());
            header_DA.Insert(header);


            // Details are built only after header_DA.Insert, because each detail copies header.Id.
            // Every detail is dated today.
            foreach (PaymentInfo pay in payments.GetPayments())
            {
                AmountOutwardDetail detail = new AmountOutwardDetail();
                detail.AmountOutwardHeaderId = header.Id;
                detail.PaymentTypeId = GetPaymentTypeId(pay.PaymentType);
                detail.Amount = pay.Amount;
                detail.DateOfPayment = DateTime.Today;

                AmountOutwardDetailDA detail_DA = new AmountOutwardDetailDA(BLUtils.GetSession());
                detail_DA.Insert(detail);

            }

            return header;
        }

        /// <summary>
        /// Maps Cash, Cheque, Card and Other to 1 through 4. Any other value gives -1, which is
        /// stored in the detail as it is.
        /// </summary>
        private int GetPaymentTypeId(PaymentType type)
        { 

            if (type == PaymentType.Cash)
                return 1;
            if (type == PaymentType.Cheque)
                return 2;
            if (type == PaymentType.Card)
                return 3;
            if (type == PaymentType.Other)
                return 4;

            return -1;
        }

        /// <summary>
        /// An empty payment collection yields 0.
        /// </summary>
        private double GetPaymentTotalAmount(Payments payments)
        {
            double totalAmount = 0;
            foreach (PaymentInfo pay in payments.GetPayments())
            {
                totalAmount += pay.Amount;
            }
            return totalAmount;
        }


        private OutwardSourceTypeEnum GetPaymentSourceType(PaymentSourceType SourceType)
        {
            if (SourceType == PaymentSourceType.Expense)
                return OutwardSourceTypeEnum.CreditNote;

            return OutwardSourceTypeEnum.CreditNote;
        }

        /// <summary>
        /// Returns true whenever both deletes return; an exception from either delete reaches the
        /// caller.
        /// </summary>
        public bool ClearPayment(AmountOutwardHeader header)
        {
            //should clear details first
            AmountOutwardDetailDA detailDA = new AmountOutwardDetailDA(BLUtils.GetSession());
            detailDA.DeleteByHeader(header);

            AmountOutwardHeaderDA headerDA = new AmountOutwardHeaderDA(BLUtils.GetSession());
            headerDA.Delete(header);
            return true;
        }
    }
}
