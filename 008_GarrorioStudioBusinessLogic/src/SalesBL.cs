/*
 * Sales business logic for pending transactions: it finds or opens a pending sales header per
 * client and visit, adds product, service or gift certificate lines to it, and finishes it at end
 * of sale. Finishing records the payments, marks the header completed and recalculates its totals
 * from its detail lines. Removing a sale puts sold product quantities back into stock before
 * deleting its rows. Daily totals first find completed headers for the day, then sum matching
 * detail lines. Most methods open a fresh data-access object on a new session per call, while the
 * two fields hold data-access objects built when the instance is created.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using RalriNix;
using System.Windows.Forms;
using System.Collections;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;

using Draroria.Empire.Utility;

namespace Garrorio.Studio.BusinessLogic
{
   public class SalesBL
   {
       /// <summary>
       /// Used by Remove to return product quantities to stock when a pending sale is discarded.
       /// </summary>
       private StockBL stockBL = new StockBL();

       /// <summary>
       /// Built once per instance on the session current at construction, unlike the per-call
       /// data-access objects elsewhere; only RemoveSalesDetailEntry uses this and the next field.
       /// </summary>
       private SalesHeaderDA headerDA = new SalesHeaderDA(BLUtils.GetSession());
       private SalesDetailDA detailDA = new SalesDetailDA(BLUtils.GetSession());

       public IList GetPendingTransactionHeaders()
       {
           return new SalesHeaderDA(BLUtils.GetSession()).GetPendingList();
       }

       /// <summary>
       /// Returns an existing pending header for the client and type if one matches, otherwise
       /// inserts a new pending header. The walk-in client is the shared reception client:
       /// appointments must not use it, and walk-in transactions need a visit to tell one reception
       /// customer from another.
       /// </summary>
       public SalesHeader CheckAndCreateSalesHeaderEntry(Client client, Visit visit, SalesHeaderTransactionType type)
       {
           if (type == SalesHeaderTransactionType.Appointment && client.Id == new ClientBL().GetWalkinClient().Id)          
               throw new ApplicationException("Appointment Client should not be a Reception Client!");

           if(type == SalesHeaderTransactionType.Walkin && visit==null)          
               throw new ApplicationException("Visit should not be null for Reception Type!");

           SalesHeader targetHeader = null;

           // Every pending header is scanned with no break, so if several match, the last one in
           // the list wins.
           foreach(SalesHeader header in new SalesHeaderDA(BLUtils.GetSession()).GetPendingList())
           {
               if (type == SalesHeaderTransactionType.Appointment)
               {
                   // Appointment and Sale use the same test, same client with no visit, so either
                   // type can pick up a visit-less pending header made by the other.
                   if (header.ClientId == client.Id && header.Visit == null)
                       targetHeader = header;
               }
               else
               {
                   if (type == SalesHeaderTransactionType.Walkin)
                   { 
                       // A walk-in match needs the header to belong to the walk-in client, to the
                       // given client and to the same visit. For example, header ClientId 1 and
                       // VisitId 7 matches only when client 1 is the walk-in client and visit.Id
                       // is 7.
                       if (header.ClientId == (new ClientBL().GetWalkinClient().Id) && header.ClientId == client.Id && header.VisitId == visit.Id)
                           targetHeader = header;
                   }
                   else
                   {
                       if (type == SalesHeaderTransactionType.Sale)
                       {
                           if (header.ClientId == client.Id && header.Visit == null)
                               targetHeader = header;
                       }
                   }         
               }
           }

           // No pending header matched, so a new one is created dated today, with no payment
           // record yet, tagged with a one-letter source code for the transaction type.
           if (targetHeader == null)
           {
               targetHeader = new SalesHeader();
               targetHeader.CreatedDate = DateTime.Today;
               targetHeader.StatusEnum = SalesHeader.StatusEnumeration.Pending;
               targetHeader.ClientId = client.Id;
               targetHeader.AmountInwardHeaderId = null;
               targetHeader.Visit = visit;
               
               if (type == SalesHeaderTransactionType.Appointment)
                   targetHeader.Source = "A";
               else if (type == SalesHeaderTransactionType.Walkin)
                   targetHeader.Source = "W";
               else if (type == SalesHeaderTransactionType.Sale)
                   targetHeader.Source = "S";

               new SalesHeaderDA(BLUtils.GetSession()).Insert(targetHeader);
           }

           return targetHeader;
       }

       /// <summary>
       /// Inserts one line under an existing header. Its price is copied from the item at this
       /// moment: SellingPrice for a product, Price for a service, Amount for a gift certificate.
       /// </summary>
       public SalesDetail CreateSalesDetailEntry(SalesHeader header, Employee employee, object item, double Quantity, AppointmentService appser)
       {
           SalesDetail detail = new SalesDetail();
           detail.SalesHeaderId = header.Id;
           detail.Quantity = Quantity;
           detail.Date = BLUtils.GetCurrentDateTime();

           if (appser != null)
               detail.AppointmentServiceId = appser.Id;

           // If item is none of the three types, the line is inserted with no item id and no price
           // set.
           if (item is Product)
           {
               detail.ProductId = (item as Product).Id;
               detail.Price = (item as Product).SellingPrice;
           }
           else if (item is Service)
           {
               detail.ServiceId = (item as Service).Id;
               detail.Price = (item as Service).Price;
           }
           else if (item is GiftCertificate)
           {
               detail.GiftCertificateId = (item as GiftCertificate).Id;
               detail.Price = (item as GiftCertificate).Amount;
           }

           detail.EmployeeId = employee.Id;

           new SalesDetailDA(BLUtils.GetSession()).Insert(detail);
           return detail;
       }

       /// <summary>
       /// Gift certificates and any other object give 0 here, unlike CreateSalesDetailEntry, which
       /// prices gift certificates by their Amount.
       /// </summary>
       public double GetPrice(object ProductOrService)
       {
           if (ProductOrService is Product)
               return (ProductOrService as Product).SellingPrice;

           if (ProductOrService is Service)
               return (ProductOrService as Service).Price;

           return 0;
       }

       public SalesHeader GetPendingSalesHeader(Client client)
       {
           return new SalesHeaderDA(BLUtils.GetSession()).GetPendingByClient(client);
       }

       public SalesHeader GetSalesHeader(Client client)
       {
           return new SalesHeaderDA(BLUtils.GetSession()).GetByClient(client);
       }

       public IList GetSalesDetails(SalesHeader header)
       {
           return new SalesDetailDA(BLUtils.GetSession()).GetBySalesHeader(header);
       }

       /// <summary>
       /// Returns false and warns through the interaction interface when the header is already
       /// completed, so payments are not recorded twice.
       /// </summary>
       public bool EndSale(SalesHeader header)
       {
           if (header.StatusEnum == SalesHeader.StatusEnumeration.Completed)
           {
               BLUtils.GetInteractBackInterface().Warn("Already 'End Sale' done!");
               return false;
           }

           // Only payment kinds with a positive amount go in; a header with all four amounts at
           // zero passes an empty payment set to RecordPayment.
           Payments payments = new Payments();

           if (header.CashPayment > 0)
               payments.AddPayment(new PaymentInfo(header.CashPayment, PaymentType.Cash));

           if (header.ChequePayment > 0)
               payments.AddPayment(new PaymentInfo(header.ChequePayment, PaymentType.Cheque));

           if (header.CardPayment > 0)
               payments.AddPayment(new PaymentInfo(header.CardPayment, PaymentType.Card));

           // Gift certificate payments are recorded under the Other payment type.
           if (header.GiftCertificatePayment > 0)
               payments.AddPayment(new PaymentInfo(header.GiftCertificatePayment, PaymentType.Other));

           // Payment is recorded before the header changes, because the returned inward record's
           // Id is stored on the header below.
           AmountInwardHeader inward = new AmountInwardBL().RecordPayment(PaymentSourceType.Sale, payments, header.Id);

           header.StatusEnum = SalesHeader.StatusEnumeration.Completed;
           header.EndOfSaleDate = BLUtils.GetCurrentDateTime();
           // Totals are recomputed from the stored detail lines at this point rather than taken
           // from earlier values on the header.
           header.TotalAmount = GetTotal(header);
           header.TotalDiscount = GetDiscount(header);
           header.AmountInwardHeaderId = inward.Id;

           new SalesHeaderDA(BLUtils.GetSession()).Update(header);

           return true;
       }

       private double GetDiscount(SalesHeader header)
       {
           double value = 0;

           foreach (SalesDetail detail in new SalesDetailDA(BLUtils.GetSession()).GetBySalesHeader(header))
               value += detail.Discount;

           return value;
       }

       

       private double GetTotal(SalesHeader header)
       {
           double value = 0;

           foreach (SalesDetail detail in new SalesDetailDA(BLUtils.GetSession()).GetBySalesHeader(header))
               value += detail.GetTotal();

           return value;
       }

       /// <summary>
       /// Discards a sale. Each product line's quantity is added back to stock first, while the
       /// lines can still be read; service and gift certificate lines do not touch stock.
       /// </summary>
       public void Remove(SalesHeader header)
       {
           ProductDA aproductDA = new ProductDA(BLUtils.GetSession());

           foreach (SalesDetail detail in new SalesDetailDA(BLUtils.GetSession()).GetBySalesHeader(header))
           {
               if (detail.ProductId != null)
               {
                   Product aproduct = aproductDA.GetById(detail.ProductId);
                   stockBL.UpdateCurrentStockOfProduct(aproduct, detail.Quantity, UpdateStockType.Increase);
               }
           }

           // Detail rows are deleted before the header they point to.
           new SalesDetailDA(BLUtils.GetSession()).DeleteBySalesHeader(header);
           new SalesHeaderDA(BLUtils.GetSession()).Delete(header);
       }

       #region Get Totals

       /// <summary>
       /// Only completed headers (status 1) whose end-of-sale date falls on the day of ondate are
       /// counted, comparing the date part only.
       /// </summary>
       public double GetServiceTotal(Employee employee, DateTime ondate)
       {
           // A single session is shared by every query in this method.
           RalriNixSession session = BLUtils.GetSession();

           AndFilter headerFil = new AndFilter();
           headerFil.Add(new EqualsFilter("Status", 1));
           headerFil.Add(new EqualsFilter("EndOfSaleDate", ondate, MatchType.DateOnly));

           IList headerlist = new SalesHeaderDA(session).FindAll(headerFil);
           // The completed headers' Ids become the set the detail query filters on.
           IList headerids = new DAUtils(session).GetInFilterIdList(headerlist, "Id");

           AndFilter detailFil = new AndFilter();
           detailFil.Add(new InFilter(headerids, "SalesHeaderId"));
           detailFil.Add(new EqualsFilter("EmployeeId", employee.Id));
           // Only service lines performed by this employee count; amounts are after each line's
           // discount.
           detailFil.Add(new IsNotNullFilter("ServiceId"));

           double value = 0;

           foreach (SalesDetail detail in new SalesDetailDA(session).FindAll(detailFil))
               value += detail.GetTotalAfterDiscount();

           return value;
       }

       /// <summary>
       /// Same two-step query as GetServiceTotal, restricted to product lines whose product belongs
       /// to the category; all employees count.
       /// </summary>
       public double GetProductCategoryTotal(ProductCategory category, DateTime ondate)
       {
           RalriNixSession session = BLUtils.GetSession();

           AndFilter headerFil = new AndFilter();
           headerFil.Add(new EqualsFilter("Status", 1));
           headerFil.Add(new EqualsFilter("EndOfSaleDate", ondate, MatchType.DateOnly));

           IList headerlist = new SalesHeaderDA(session).FindAll(headerFil);
           IList headerids = new DAUtils(session).GetInFilterIdList(headerlist, "Id");

           AndFilter detailFil = new AndFilter();
           detailFil.Add(new InFilter(headerids, "SalesHeaderId"));
           // Products are looked up by category, and their Id values are matched against each
           // detail's ProductId.
           detailFil.Add(new InFilter(new ProductDA(session).FindAll(new EqualsFilter("ProductCategoryId", category.Id)), "Id", "ProductId"));
           detailFil.Add(new IsNotNullFilter("ProductId"));

           double value = 0;

           foreach (SalesDetail detail in new SalesDetailDA(session).FindAll(detailFil))
               value += detail.GetTotalAfterDiscount();

           return value;
       }

       /// <summary>
       /// Sums, after discount, every gift certificate line on headers completed on ondate.
       /// </summary>
       public double GetGiftCertificateTotal(DateTime ondate)
       {
           RalriNixSession session = BLUtils.GetSession();

           AndFilter headerFil = new AndFilter();
           headerFil.Add(new EqualsFilter("Status", 1));
           headerFil.Add(new EqualsFilter("EndOfSaleDate", ondate, MatchType.DateOnly));

           IList headerlist = new SalesHeaderDA(session).FindAll(headerFil);
           IList headerids = new DAUtils(session).GetInFilterIdList(headerlist, "Id");

           AndFilter detailFil = new AndFilter();
           detailFil.Add(new InFilter(headerids, "SalesHeaderId"));
           detailFil.Add(new IsNotNullFilter("GiftCertificateId"));

           double value = 0;

           foreach (SalesDetail detail in new SalesDetailDA(session).FindAll(detailFil))
               value += detail.GetTotalAfterDiscount();

           return value;
       }

       

       /// <summary>
       /// The percentage is given as a whole number: amount 200 at percentage 15 gives 200 × 0.15 =
       /// 30.
       /// </summary>
       public double GetTaxAmount(double amount, double percentage)
       {
           return amount * (percentage / 100.0);
       }


       #endregion

       #region Private Members

       private void RemoveSalesDetailEntry(AppointmentService service, Appointment appointment)
       {
           GetSalesHeader(appointment.Client);
       }

       /// <summary>
       /// Removes the service's line from a header and keeps the header's stored totals in step by
       /// subtracting that line's total and discount before deleting it.
       /// </summary>
       public void RemoveSalesDetailEntry(Service service, SalesHeader header)
       {
           AndFilter fil = new AndFilter();
           fil.Add(new EqualsFilter("SalesHeaderId", header.Id));
           fil.Add(new EqualsFilter("ServiceId", service.Id));

           // Find returns a single line, so only one line for this service is removed per call;
           // when none is found, nothing changes.
           SalesDetail detail = detailDA.Find(fil);

           if (detail != null)
           {
               // Example: TotalAmount 500 with a line total of 120 leaves 380 on the header.
               header.TotalAmount -= detail.GetTotal();
               header.TotalDiscount -= detail.Discount;
               headerDA.Update(header);

               detailDA.Delete(detail);
               // The remaining lines are read after the delete; if none are left, the empty header
               // is deleted too.
               IList details = headerDA.GetSalesDetailList(header);
               if (details.Count == 0)
                   headerDA.Delete(header);
           }
       }

       #endregion
   }
}
