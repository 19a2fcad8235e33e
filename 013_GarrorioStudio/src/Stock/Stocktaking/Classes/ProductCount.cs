namespace Garrorio.Studio.Stock.Stocktaking.Classes
{
    using Garrorio.Studio.Entity;

    /// <summary>
    /// One row of the stocktake: a product, the stock on record and the quantity counted, which
    /// starts at the stock on record.
    /// </summary>
    public class ProductCount
    {
        private Product product;
        private double counted;

        public ProductCount(Product product)
        {
            this.product = product;
            this.counted = product.CurrentStock;
        }

        public Product Product
        {
            get
            {
                return this.product;
            }
        }

        public string Name
        {
            get
            {
                return this.product.Name;
            }
        }

        public double CurrentStock
        {
            get
            {
                return this.product.CurrentStock;
            }
        }

        public double Counted
        {
            get
            {
                return this.counted;
            }
            set
            {
                this.counted = value;
            }
        }

        /// <summary>
        /// Counted less the stock on record: 3 counted against 5 on record gives -2.
        /// </summary>
        public double Difference
        {
            get
            {
                return this.counted - this.product.CurrentStock;
            }
        }
    }
}
