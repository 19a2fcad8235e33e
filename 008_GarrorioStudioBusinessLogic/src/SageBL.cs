/*
 * Supplies figures and bookkeeping for periodic submissions. It gives daily totals of card and
 * gift certificate payments from sales with Status 1, and it keeps a consolidation record holding
 * the next valid from-date and the last closing balance. PostSubmissionDetails writes a log entry
 * and then replaces that record, which IsFromDateValid, GetNextValidFromDate and
 * GetLastClosingBalance read back. Before any record exists, every from-date is valid, the next
 * date is the current time and the closing balance is 0.
 */
using System;
using System.Collections.Generic;
using RalriNix;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using System.Collections;

namespace Garrorio.Studio.BusinessLogic
{
    public class SageBL
    {
        /// <summary>
        /// Created with the session when the object is built, and used only for inserting
        /// submission logs.
        /// </summary>
        private SageLogDA sageLogDA = new SageLogDA(BLUtils.GetSession());

        public double GetServiceTotal(Employee employee, DateTime date)
        {
            DAUtils dautils = new DAUtils(BLUtils.GetInteractBackInterface().GetSession());

            IList invList = new AmountInwardHeaderDA(BLUtils.GetSession()).FindAll(new EqualsFilter("CreatedOn", date, MatchType.DateOnly));
            IList saleList = new SalesHeaderDA(BLUtils.GetSession()).FindAll(new InFilter(dautils.GetInFilterIdList(invList, "Id"), "Id"));

            return 0;
        }

        public double GetProductTotal(ProductCategory pc)
        {
            return 0;
        }

        public double GetBankAmountTotal(DateTime ondate)
        {
            SalesHeaderDA saleHeaderDA = new SalesHeaderDA(BLUtils.GetSession());
            AndFilter filt = new AndFilter();
            filt.Add(new EqualsFilter("Status", 1));            
            // DateOnly matching counts every sale ending on that calendar day, whatever its time.
            // The sum covers CardPayment only.
            filt.Add(new EqualsFilter("EndOfSaleDate", ondate, MatchType.DateOnly));            

            double total = 0;
            foreach (SalesHeader sale in saleHeaderDA.FindAll(filt))
            {
                total += sale.CardPayment;
            }
            return total;
        }

        public double GetGiftCertificateTotal(DateTime ondate)
        {
            SalesHeaderDA saleHeaderDA = new SalesHeaderDA(BLUtils.GetSession());
            AndFilter filt = new AndFilter();
            filt.Add(new EqualsFilter("Status", 1));            
            filt.Add(new EqualsFilter("EndOfSaleDate", ondate, MatchType.DateOnly));

            double total = 0;
            foreach (SalesHeader sale in saleHeaderDA.FindAll(filt))
            {
                total += sale.GiftCertificatePayment;
            }
            return total;
        }

        public bool IsAnySubmissionDone()
        {
            SageConsolidationDA da = new SageConsolidationDA(BLUtils.GetSession());
            return da.FindAll(new HackFilter()).Count > 0;
        }

        public DateTime GetNextValidFromDate()
        {
            SageConsolidationDA da = new SageConsolidationDA(BLUtils.GetSession());
            // Reads whichever consolidation row Find returns;
            // SetNextValidFromDateAndClosingBalance keeps only one.
            SageConsolidation sage = da.Find(new HackFilter());
            if (sage == null)
                return DateTime.Now;
            else
                return sage.NextDate;
        }

        public double GetLastClosingBalance()
        {
            SageConsolidationDA da = new SageConsolidationDA(BLUtils.GetSession());
            SageConsolidation sage = da.Find(new HackFilter());
            if (sage == null)
                return 0;
            else
                return sage.ClosingBalance;
        }

        public bool SetNextValidFromDateAndClosingBalance(DateTime NextFromDate, double ClosingBalance)
        {
            SageConsolidationDA da = new SageConsolidationDA(BLUtils.GetSession());
            // Every earlier row is removed before the insert, so the newest values are the only
            // ones stored.
            da.DeleteAll();

            SageConsolidation record = new SageConsolidation();
            record.NextDate = NextFromDate;
            record.ClosingBalance = ClosingBalance;

            return da.Insert(record);
        }

        public bool PostSubmissionDetails(DateTime FromDate, DateTime ToDate, Employee SubmittedBy, double ClosingBalance)
        {
            SageLog log = new SageLog();
            log.Employee = SubmittedBy;
            // The employee is kept only when one is given and is not an administrator; otherwise
            // the log has no employee.
            if (!((SubmittedBy != null) && (!SubmittedBy.IsAdministrator)))
                log.Employee = null;

            log.FromDate = FromDate;
            log.ToDate = ToDate;
            log.SubmittedDate = BLUtils.GetCurrentDateTime();
            log.ClosingBalance = ClosingBalance;

            sageLogDA.Insert(log);
            // The next period starts the day after ToDate at the same time of day; for example, a
            // ToDate of the 31st at 18:00 gives the 1st at 18:00. The method returns true without
            // checking either write.
            SetNextValidFromDateAndClosingBalance(ToDate.AddDays(1), ClosingBalance);
            return true;
        }

        /// <summary>
        /// Always valid before the first submission. After that the date must be on or after the
        /// stored next date, time of day included.
        /// </summary>
        public bool IsFromDateValid(DateTime date)
        {
            if (!IsAnySubmissionDone())
                return true;
            else
                return date >= GetNextValidFromDate();
        }
    }
}
