namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : PackageProduct
    /// Inherits       : Garrorio.Studio.Entity.Bases._PackageProduct
    /// </summary>
    [System.Serializable]
    public class PackageProduct : Garrorio.Studio.Entity.Bases._PackageProduct
    {
        /// <summary>
        /// The packaged product, whose name and category the Packages screen lists.
        /// </summary>
        public Product Product
        {
            get
            {
                if (_Product == null || _Product.Id != ProductId)
                    _Product = new RalriNix.BaseDA<Product>(Session).GetById(ProductId);
                return _Product;
            }
        }
        private Product _Product;

        public string Name
        {
            get { return Product.Name; }
        }

        public string ProductCategoryName
        {
            get { return Product.ProductCategoryName; }
        }
    }
}
