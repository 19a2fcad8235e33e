/*
 * Builds a purchase order report from an Order passed in as input. Each order item becomes one
 * PurchaseOrderView row that combines item, product and supplier data. Report parameters, the data
 * source name and the RDLC file are then set before ShowReport runs. Only orders with status "O"
 * are accepted; any other status throws an ApplicationException.
 */
using System;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.Entity.Views ;
using Microsoft.Reporting.WinForms;
using Garrorio.Studio.Reports;
using Draroria.Empire.Utility;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.Reports.PurchaseOrder
{
    public class PurchaseOrderReport : BaseReport
    {
        public override bool Execute(object Input)
        {
            // A null input skips the whole report, and the method only returns base.Execute().
            if (Input != null)
            {
                // The cast throws InvalidCastException if the input is not an Order.
                Garrorio.Studio.Entity.Order order = (Order)Input;
                if (order == null || order.Status != "O")
                    throw new System.ApplicationException("Order should be Outstanding!");

                ProductSupplierDA _supplierDA = new ProductSupplierDA(ReportUtils.GetSession());
                // The supplier is loaded once and shared by every row, so its address, phone
                // number and name repeat on each line.
                ProductSupplier _supplier = _supplierDA.GetById(order.SupplierId);

                foreach (OrderItem _item in order.GetOrderItemList())
                {
                    Product _product = _item.Product ;

                    PurchaseOrderView view = new PurchaseOrderView();
                    view.Address = _supplier.Address ;
                    view.BuyingPrice = _item.OrderedPrice ;
                    view.Company = _product.ProductCompanyName ;
                    view.ContactNumber = _supplier.PhoneNumber ;
                    view.Line = _product.ProductLineName;
                    // ToShortDateString uses the current culture's short date pattern, so the
                    // printed order date follows the machine's regional settings.
                    view.OrderDate = order.OrderedDate.ToShortDateString();
                    view.OrderNumber = order.OrderNumber;
                    view.Product = _product.Name ;
                    view.Quantity = _item.OrderedQuantity;
                    view.SupplierName = _supplier.Name;

                    ReportList.Add(view);
                }


                ReportParameter pPrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
                ReportParameter pLogoPath = new ReportParameter("LogoPath",GetReportLogoPath());
                ReportParameter pCurrency = new ReportParameter("Currency",GeneralUtils.CurrencySymbol);
                // FillCompanyInfoParameters must run before the array below is built, because it
                // fills the Parameter_ fields that the array reads.
                FillCompanyInfoParameters();
                this.ReportParams = new ReportParameter[] { pPrintDate, pLogoPath, pCurrency, Parameter_SalonName,Parameter_Phone,Parameter_RegistrationNumber,Parameter_VATNumber,Parameter_Website,Parameter_Address_Line1,Parameter_Address_Line2,Parameter_Email ,Parameter_LogoPath};

                DataSourceName = "Salon_Sales_Reports_PurchaseOrder_PurchaseOrderView";
                ReportFilename = "PurchaseOrderReport.rdlc";

                this.ShowReport();
            }
            return base.Execute();
        }
    }
}
