/*
 * Maps each row of the view onto a plain object: the ViewAttribute holds the query the rows are
 * read with, and each property's FieldAttribute names the view column that fills it. The
 * properties only store and return their backing fields.
 */
using System;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Views
{
    /// <summary>
    /// Class Name     : TipsCollectedView
    /// Inherits       : RalriNix.BaseEntity
    /// Description    : One row of the view vTipsCollected: the tips of a completed sale and the
    ///                  employee who received them.
    /// </summary>
    [ViewAttribute("SELECT * FROM vTipsCollected")]
    public class TipsCollectedView : BaseEntity
    {
        private int _Id;
        private DateTime _SaleDate;
        private int _EmployeeId;
        private string _EmployeeName;
        private double _Tips;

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

        [FieldAttribute("cEmployeeId")]
        public int EmployeeId
        {
            get { return _EmployeeId; }
            set { _EmployeeId = value; }
        }

        /// <summary>
        /// The employee's name arrives with the row, so unlike the entity classes there is no
        /// Employee property here that loads a record through a session.
        /// </summary>
        [FieldAttribute("cEmployeeName")]
        public string EmployeeName
        {
            get { return _EmployeeName; }
            set { _EmployeeName = value; }
        }

        [FieldAttribute("cTips")]
        public double Tips
        {
            get { return _Tips; }
            set { _Tips = value; }
        }
    }
}
