/*
 * Holds one row of a point-of-sale grid: the employee, the item type with its product, service or
 * gift certificate, and a price, a quantity and a flat discount from which the line total is
 * derived. String properties expose price and discount as formatted text and parse edits back
 * through GeneralUtils, so the grid can edit them as text.
 */
using System;

using Garrorio.Studio.Entity;
using Draroria.Empire.Utility;
using Garrorio.Studio.BusinessLogic.Others;

namespace Garrorio.Studio.BusinessLogic.Models
{
    public class PointOfSaleGridItemModel
    {
        private int id;
        private Employee employee;
        private String employeeName;
        private ItemTypeEnum pos;
        private Product product;
        private Service sservice;
        private double price;
        private int quantity;
        private SalesDetail internalSalesDetail = null;
        private GiftCertificate gcert;
        private double discount;

        public SalesDetail InternalSalesDetail
        {
            get { return internalSalesDetail; }
            set { internalSalesDetail = value; }
        }

        /// <summary>
        /// Marked non-browsable, so components that read BrowsableAttribute, such as a property
        /// grid, leave it out.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }
        public Employee Employee
        {
            get { return this.employee; }
            set { this.employee = value; }
        }
        public String EmployeeName
        {
            // Reads the alias from Employee, which must be set before this is read.
            get { return employee.Alias; }
        }
        public ItemTypeEnum ItemType
        {
            get { return this.pos; }
            set { this.pos = value; }
        }
        public string ProductOrServiceName
        {
            get
            {
                // Any type other than Product or Service reads the gift certificate, so the
                // reference for the chosen type must be set.
                if (ItemType == ItemTypeEnum.Product) return this.product.Name;
                if (ItemType == ItemTypeEnum.Service) return this.sservice.Name;
                return this.gcert.Name;
            }
        }
        public Product InternalProduct
        {
            get { return this.product; }
            set { this.product = value; }
        }
        public Service InternalService
        {
            get { return this.sservice; }
            set { this.sservice = value; }
        }
        public GiftCertificate InternalGiftCertificate
        {
            get { return this.gcert; }
            set { this.gcert = value; }
        }
        public double Price
        {
            get { return this.price; }
            set { this.price = value; }
        }
        public int Quantity
        {
            get { return this.quantity; }
            set { this.quantity = value; }
        }
        public double Total
        {
            // The discount is taken once from the whole line, not per unit: a price of 12.5,
            // quantity 3 and discount 5 give 32.5.
            get { return Price * Quantity - Discount; }
        }
        public double Discount
        {
            get { return this.discount; }
            set { this.discount = value; }
        }
        public string PriceFx
        {
            get { return GeneralUtils.FormatDouble(this.Price); }
            // Assigning text parses it into the numeric price, so Price and Total follow the edit.
            set { this.price = GeneralUtils.Dbl(value); }
        }
        public string DiscountFx
        {
            get { return GeneralUtils.FormatDouble(this.discount); }
            set { this.discount = GeneralUtils.Dbl(value); }
        }
        public string TotalFormatted
        {
            get { return GeneralUtils.FormatCurrency(this.Total); }
        }
    }
}
