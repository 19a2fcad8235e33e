using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : SalesDetail
    /// Inherits       : Garrorio.Studio.Entity.Bases._SalesDetail
    /// </summary>
    [System.Serializable]
    public class SalesDetail : Garrorio.Studio.Entity.Bases._SalesDetail
    {
        private Employee _Employee;
        /// <summary>
        /// The Employee row of EmployeeId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cEmployeeId", "tEmployee", "cId")]
        public Employee Employee
        {
            get
            {
                if (_Employee == null || _Employee.Id != EmployeeId)
                    _Employee = new BaseDA<Employee>(Session).GetById(EmployeeId);
                return _Employee;
            }
            set
            {
                _Employee = value;
                EmployeeId = value == null ? 0 : value.Id;
            }
        }

        /// <summary>
        /// What a detail line sells, told by which item id is set.
        /// </summary>
        public enum ItemTypeEnum
        {
            None = 0,
            Product = 1,
            Service = 2,
            GiftCertificate = 3,
            Package = 4,
            /// <summary>
            /// Names the point of sale uses for Product, Service and GiftCertificate.
            /// </summary>
            PRODUCT = Product,
            SERVICE = Service,
            GIFT_CERTIFICATE = GiftCertificate,
            GiftVoucher = GiftCertificate
        }

        public ItemTypeEnum ItemType
        {
            get
            {
                if (ProductId.HasValue) return ItemTypeEnum.Product;
                if (ServiceId.HasValue) return ItemTypeEnum.Service;
                if (GiftCertificateId.HasValue) return ItemTypeEnum.GiftCertificate;
                return ItemTypeEnum.None;
            }
        }

        /// <summary>
        /// Price times Quantity.
        /// </summary>
        public double GetTotal()
        {
            return Price * Quantity;
        }

        /// <summary>
        /// GetTotal less the Discount amount.
        /// </summary>
        public double GetTotalAfterDiscount()
        {
            return GetTotal() - Discount;
        }
    }
}
