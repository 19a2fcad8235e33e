/*
 * Holds the data for one row of a purchase order report: the order number and date, the supplier's
 * name, address and contact number, and each line's product, quantity and buying price. All values
 * are plain properties set by the caller. The one derived value is a currency-formatted copy of
 * the buying price.
 */
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Reports.PurchaseOrder
{
    public class PurchaseOrderView
    {
        private int _OrderNumber;
        public int OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }

        private string _Company;
        public string Company
        {
            get { return _Company; }
            set { _Company = value; }
        }

        private string _Line;
        public string Line
        {
            get { return _Line; }
            set { _Line = value; }
        }

        private string _Product;
        public string Product
        {
            get { return _Product; }
            set { _Product = value; }
        }

        private double _Quantity;
        public double Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        private double _BuyingPrice;
        public double BuyingPrice
        {
            get { return _BuyingPrice; }
            set { _BuyingPrice = value; }
        }

        /// <summary>
        /// Has no backing field; it formats BuyingPrice again on every read, so it always matches
        /// the current price.
        /// </summary>
        public string BuyingPriceFormatted
        {
            get { return GeneralUtils.FormatCurrency(BuyingPrice); }
        }

        /// <summary>
        /// Kept as a string, so the date must be formatted before it is assigned.
        /// </summary>
        private string _OrderDate;
        public string OrderDate
        {
            get { return _OrderDate; }
            set { _OrderDate = value; }
        }

        private string _SupplierName;
        public string SupplierName
        {
            get { return _SupplierName; }
            set { _SupplierName = value; }
        }

        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        private string _ContactNumber;
        public string ContactNumber
        {
            get { return _ContactNumber; }
            set { _ContactNumber = value; }
        }
    }
}
