using System.Collections;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Order
    /// Inherits       : Garrorio.Studio.Entity.Bases._Order
    /// </summary>
    [System.Serializable]
    public class Order : Garrorio.Studio.Entity.Bases._Order
    {
        private ProductSupplier _ProductSupplier;
        /// <summary>
        /// The ProductSupplier row of SupplierId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cSupplierId", "tProductSupplier", "cId")]
        public ProductSupplier ProductSupplier
        {
            get
            {
                if (SupplierId == 0) return null;
                if (_ProductSupplier == null || _ProductSupplier.Id != SupplierId)
                    _ProductSupplier = new BaseDA<ProductSupplier>(Session).GetById(SupplierId);
                return _ProductSupplier;
            }
            set
            {
                _ProductSupplier = value;
                SupplierId = value == null ? 0 : value.Id;
            }
        }

        private bool _ReadOnly;
        /// <summary>
        /// Set by the order form when the order may only be viewed; not stored.
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }

        /// <summary>
        /// The items of this order.
        /// </summary>
        public IList GetOrderItemList()
        {
            return new BaseDA<OrderItem>(Session).FindAll(new EqualsFilter("OrderId", Id));
        }

        public string SupplierName
        {
            get { return ProductSupplier == null ? string.Empty : ProductSupplier.Name; }
        }

        public string OrderDateFormatted
        {
            get { return OrderedDate.ToShortDateString(); }
        }

        public string ReceivedDateFormatted
        {
            get { return ReceivedDate.ToShortDateString(); }
        }

        public string TotalPriceFormatted
        {
            get { return TotalPrice.ToString("0.00"); }
        }
    }
}
