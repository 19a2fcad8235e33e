/*
 * Compares walk-in entries for sorting, either by queue position or by clock time of start. The
 * direction is ascending or descending, as fixed at construction.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Garrorio.Studio.Forms.Main
{
    class WalkinSorter:IComparer
    {
        private SortOrder _SortOrder;
        private SortDirection _SortDirection;
        
        public WalkinSorter(SortOrder sortOrder, SortDirection sortDirection)
        {
            _SortOrder = sortOrder;
            _SortDirection = sortDirection;
        }

        #region IComparer Members

        public int Compare(object x, object y)
        {
            // Items that do not implement IWalkinEntity make these casts throw
            // InvalidCastException.
            IWalkinEntity v = (IWalkinEntity)x;
            IWalkinEntity w = (IWalkinEntity)y;

            IComparable c1 = null;
            IComparable c2 = null;

            switch (_SortOrder)
            {
                case SortOrder.Position:
                    c1 = v.GetPosition();
                    c2 = w.GetPosition();
                    break;
                
                case SortOrder.StartTime:
                    // TimeOfDay drops the date, so an entry started at 09:00 on any day sorts
                    // before one started at 10:00.
                    c1 = v.GetStartTime().TimeOfDay;
                    c2 = w.GetStartTime().TimeOfDay;
                    break;
            }

            // Descending order swaps the operands instead of negating the result.
            if (_SortDirection == SortDirection.Ascending)
                return c1.CompareTo(c2);
            else
                return c2.CompareTo(c1);
        }

        #endregion
    }
}
