/*
 * Plain holder for one cell's values: whether it can be edited, its amount, its date and whether
 * it is a total. The two-argument constructor sets only CanEdit and Amount, leaving Date at
 * DateTime.MinValue and IsTotal false.
 */
using System;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Controls.RosterMVC.Classes;
using Garrorio.Studio.UI.Themes;

namespace Garrorio.Studio.UI.Controls.Sage.Classes
{
    public class CellData
    {
        #region Fields
        bool canEdit;
        double amount;
        DateTime date;
        bool isTotal;
        #endregion

        public CellData()
        {
        }

        public CellData(bool CanEdit, double Amount)
        {
            this.CanEdit = CanEdit;
            this.Amount = Amount;
        }

        public bool CanEdit
        {
            get { return canEdit; }
            set { canEdit = value; }
        }

        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public bool IsTotal
        {
            get { return isTotal; }
            set { isTotal = value; }
        }
    }

}
