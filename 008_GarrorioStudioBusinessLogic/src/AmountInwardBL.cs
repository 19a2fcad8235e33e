/*
 * Records money received by the store as one header row plus one detail row per payment, and
 * removes such records again. Callers fill a Payments list with PaymentInfo items, each an amount
 * and a PaymentType, and pass it to RecordPayment. RecordPayment sums the amounts into the header,
 * inserts the header, then inserts one detail per item linked by the header's Id. ClearPayment
 * deletes the details for a header before the header itself. Each database call opens its
 * data-access object on the session returned by BLUtils.GetSession().
 */
using System;
using System.Collections.Generic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using RalriNix;

namespace Garrorio.Studio.BusinessLogic
{
    /// <summary>
    /// For any amount that comes in to the store
    /// </summary>
    public class AmountInwardBL
    {
        /// <summary>
        /// For adding a new entry for a payment
        /// </summary>
        /// <param name="SourceType"></param>
        /// <param name="payments"></param>
        /// <returns></returns>
        public AmountInwardHeader RecordPayment(PaymentSourceType SourceType, Payments payments, int SourceId)
        {
            // A null list writes nothing and yields null; an empty list still inserts a header
            // with TotalAmount 0 and no details.
            if (payments == null) return null;
            AmountInwardHeader header = new AmountInwardHeader();
            header.CreatedOn = DateTime.Today;
            header.SourceId = SourceId;
            header.SourceTypeEnum = GetPaymentSourceType(SourceType);
            // Example: 50 in cash and 20 by card give TotalAmount 70, followed by two details with
            // payment type ids 1 and 3.
            header.TotalAmount = GetPaymentTotalAmount(payments);
            // The header goes in first because each detail below reads header.Id after this insert
            // to link back to it.
            new AmountInwardHeaderDA(BLUtils.GetSession()).Insert(header);
            foreach(PaymentInfo info in payments.GetPayments()) {
                AmountInwardDetail detail = new AmountInwardDetail();
                detail.AmountInwardHeaderId = header.Id;
                detail.PaymentTypeId = GetPaymentTypeId(info.PaymentType);
                detail.Amount = info.Amount;
                // Every detail is stamped with today's date, not with any date carried by the
                // PaymentInfo.
                detail.DateOfPayment = DateTime.Today;
                new AmountInwardDetailDA(BLUtils.GetSession()).Insert(detail);
            }
            return header;
        }

        /// <summary>
        /// Get payment type id from enum
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private int GetPaymentTypeId(PaymentType type)
        {
            // Maps the enum to fixed payment type ids; any value not listed here gives -1.
            if (type == PaymentType.Cash) return 1;
            if (type == PaymentType.Cheque) return 2;
            if (type == PaymentType.Card) return 3;
            if (type == PaymentType.Other) return 4;
            return -1;
        }

        /// <summary>
        /// Calculate the total amount in the list of payments
        /// </summary>
        /// <param name="payments"></param>
        /// <returns></returns>
        private double GetPaymentTotalAmount(Payments payments)
        {
            // Running sum of the amounts in list order; an empty list gives 0.
            double amount = 0;
            foreach (PaymentInfo info in payments.GetPayments())
            {
                amount += info.Amount;
            }
            return amount;
        }

        private InwardSourceTypeEnum GetPaymentSourceType(PaymentSourceType SourceType)
        {
            if(SourceType == PaymentSourceType.Sale) return InwardSourceTypeEnum.Sales;
            return InwardSourceTypeEnum.Sales;
        }

        /// <summary>
        /// Clears a payment that was recorded
        /// </summary>
        /// <param name="header"></param>
        /// <returns></returns>
        public bool ClearPayment(AmountInwardHeader header)
        {
            // Details are removed before the header because they hold its Id; the result is true
            // whenever both calls return without throwing.
            new AmountInwardDetailDA(BLUtils.GetSession()).DeleteByHeader(header);
            new AmountInwardHeaderDA(BLUtils.GetSession()).Delete(header);
            return true;
        }

        public double GetCashPayments(DateTime fromdate, DateTime todate)
        {
            return 0;
        }

        public double GetChequePayments(DateTime fromdate, DateTime todate)
        {
            return 0;
        }

        public double GetCardPayments(DateTime fromdate, DateTime todate)
        {
            return 0;
        }

        public double GetGiftCertPayments(DateTime fromdate, DateTime todate)
        {
            return 0;
        }
    }

    /// <summary>
    /// Ordered, growable holder for PaymentInfo items; GetPayments hands out the internal list
    /// itself, so changes made through it show up here.
    /// </summary>
    public class Payments
    {
        public void AddPayment(PaymentInfo info)
        {
            list.Add(info);
        }

        public System.Collections.IList GetPayments()
        {
            return list;
        }

        private System.Collections.IList list = new System.Collections.ArrayList();
    }

    public class PaymentInfo
    {
        public PaymentInfo(double Amount, PaymentType Type)
        {
            this.Amount = Amount;
            this.PaymentType = Type;
        }

        /// <summary>
        /// Only this overload sets XtraInfo; the other leaves it null.
        /// </summary>
        public PaymentInfo(double Amount, PaymentType Type, string XtraInfo)
        {
            this.Amount = Amount;
            this.PaymentType = Type;
            this.XtraInfo = XtraInfo;
        }

        public PaymentType PaymentType
        {
            get
            {
                return type;
            }
            set
            {
               type = value;
            }
        }

        public double Amount
        {
            get
            {
                return amount;
            }
            set
            {
                amount = value;
            }
        }

        public string XtraInfo
        {
            get
            {
                return xtraInfo;
            }
            set
            {
                xtraInfo = value;
            }
        }
        private PaymentType type;
        private double amount;
        private string xtraInfo;
    }
}
