using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : OrderItem
    /// Inherits       : Garrorio.Studio.Entity.Bases._OrderItem
    /// </summary>
    [System.Serializable]
    public class OrderItem : Garrorio.Studio.Entity.Bases._OrderItem
    {
        private Order _Order;
        /// <summary>
        /// The Order row of OrderId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cOrderId", "tOrder", "cId")]
        public Order Order
        {
            get
            {
                if (_Order == null || _Order.Id != OrderId)
                    _Order = new BaseDA<Order>(Session).GetById(OrderId);
                return _Order;
            }
            set
            {
                _Order = value;
                OrderId = value == null ? 0 : value.Id;
            }
        }

        private Product _Product;
        /// <summary>
        /// The Product row of ProductId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cProductId", "tProduct", "cId")]
        public Product Product
        {
            get
            {
                if (_Product == null || _Product.Id != ProductId)
                    _Product = new BaseDA<Product>(Session).GetById(ProductId);
                return _Product;
            }
            set
            {
                _Product = value;
                ProductId = value == null ? 0 : value.Id;
            }
        }

        public string ProductName
        {
            get { return Product == null ? string.Empty : Product.Name; }
        }

        public string CompanyName
        {
            get { return Product == null ? string.Empty : Product.ProductCompanyName; }
        }

        public string LineName
        {
            get { return Product == null ? string.Empty : Product.ProductLineName; }
        }
    }
}
