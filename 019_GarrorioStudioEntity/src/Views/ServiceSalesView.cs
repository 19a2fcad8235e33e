/*
 * Each property of this class is bound by its FieldAttribute to a c-prefixed column of the view
 * named in ViewAttribute. There are no methods, so any figure beyond the raw columns must be
 * worked out by the caller. It derives from BaseEntity directly, not from StudioEntity, so
 * equality on Id does not apply to it.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Views
{
    /// <summary>
    /// Class Name     : ServiceSalesView
    /// Inherits       : RalriNix.BaseEntity
    /// Description    : One row of the view vServiceSales: a sold service line of a completed
    ///                  sale, with its service, level and employee names.
    /// </summary>
    [ViewAttribute("SELECT * FROM vServiceSales")]
    public class ServiceSalesView : BaseEntity
    {
        /// <summary>
        /// The backing fields stay at their type defaults (0, null, DateTime.MinValue) until they
        /// are set.
        /// </summary>
        private int _Id;
        private DateTime _SaleDate;
        private int _ServiceId;
        private string _ServiceName;
        private string _LevelName;
        private int _EmployeeId;
        private string _EmployeeName;
        private double _Quantity;
        private double _Price;
        private double _Discount;

        /// <summary>
        /// Id is the key of the view row. It is not a key the entity classes can look up, because
        /// no foreign key property is defined here.
        /// </summary>
        [FieldAttribute("cId")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [FieldAttribute("cSaleDate")]
        public DateTime SaleDate
        {
            get { return _SaleDate; }
            set { _SaleDate = value; }
        }

        [FieldAttribute("cServiceId")]
        public int ServiceId
        {
            get { return _ServiceId; }
            set { _ServiceId = value; }
        }

        [FieldAttribute("cServiceName")]
        public string ServiceName
        {
            get { return _ServiceName; }
            set { _ServiceName = value; }
        }

        /// <summary>
        /// Only the level's name is carried and no level key is kept, so a row cannot be matched
        /// back to a level by id from this class.
        /// </summary>
        [FieldAttribute("cLevelName")]
        public string LevelName
        {
            get { return _LevelName; }
            set { _LevelName = value; }
        }

        /// <summary>
        /// EmployeeName comes as text with the row. Nothing here reads an Employee entity through
        /// EmployeeId.
        /// </summary>
        [FieldAttribute("cEmployeeId")]
        public int EmployeeId
        {
            get { return _EmployeeId; }
            set { _EmployeeId = value; }
        }

        [FieldAttribute("cEmployeeName")]
        public string EmployeeName
        {
            get { return _EmployeeName; }
            set { _EmployeeName = value; }
        }

        /// <summary>
        /// The class has no total. SalesDetail works one out as Price * Quantity - Discount, for
        /// example 20 * 2 - 5 = 35. A caller doing the same here uses these three doubles, with the
        /// same rounding behaviour that double arithmetic brings.
        /// </summary>
        [FieldAttribute("cQuantity")]
        public double Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        [FieldAttribute("cPrice")]
        public double Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        [FieldAttribute("cDiscount")]
        public double Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }
    }
}
