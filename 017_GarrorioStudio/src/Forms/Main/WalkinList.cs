using System;
using System.Collections;

namespace Garrorio.Studio.Forms.Main
{
    /// <summary>
    /// List of walk-in entries shown in one grid of the walk-in manager.
    /// </summary>
    internal class WalkinList : CollectionBase
    {
        public IWalkinEntity this[int index]
        {
            get { return (IWalkinEntity)List[index]; }
        }

        public int Add(IWalkinEntity walkin)
        {
            return List.Add(walkin);
        }

        /// <summary>
        /// Orders the entries in place with WalkinSorter.
        /// </summary>
        public void Sort(SortOrder sortOrder, SortDirection sortDirection)
        {
            InnerList.Sort(new WalkinSorter(sortOrder, sortDirection));
        }
    }
}
