/*
 * Holds one receipt line as plain get/set properties, typed as numbers and a DateTime rather than
 * as text like the appointment rows.
 */
using System;

namespace Garrorio.Studio.Reports.POS.Views
{
    /// <summary>
    /// Row for the receipt, one per sales detail line of the sale.
    /// </summary>
    public class POSReceiptView
    {
        /// <summary>
        /// SalesHeaderId links each line back to its sale's header.
        /// </summary>
        private int _SalesHeaderId;
        public int SalesHeaderId
        {
            get { return _SalesHeaderId; }
            set { _SalesHeaderId = value; }
        }

        private string _ItemName;
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        private double _Quantity;
        public double Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        private double _Price;
        public double Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private double _Discount;
        public double Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }

        /// <summary>
        /// TotalAmount is stored as set, not worked out from Quantity, Price and Discount, so the
        /// code filling the row must keep these values consistent.
        /// </summary>
        private double _TotalAmount;
        public double TotalAmount
        {
            get { return _TotalAmount; }
            set { _TotalAmount = value; }
        }

        private DateTime _Date;
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
    }
}
