/*
 * Holds TreeListViewColumn objects and keeps each column's Index equal to its position in the
 * list. Add stamps the current count before appending, and Remove renumbers every remaining
 * column.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Garrorio.Studio.UI.Widgets.TreeListView {
    public class TreeListViewColumnCollecton : CollectionBase {
        ccTreeListView listview;
        public TreeListViewColumnCollecton(ccTreeListView TLview) {
            listview = TLview;
        }
        public TreeListViewColumnCollecton() {

        }

        public void Add(TreeListViewColumn column) {
            column.Index = this.List.Count;
            this.List.Add(column);
        }

        public void Remove(int Index) {
            this.List.RemoveAt(Index);
            // Renumbering after RemoveAt keeps indexes contiguous: removing index 1 from three
            // columns turns the old index 2 into 1.
            for (int i = 0; i < this.List.Count; i++) {
                (this.List[i] as TreeListViewColumn).Index = i;
            }
        }

        public TreeListViewColumn this[int Index]
        {
            get {
                return (TreeListViewColumn)this.List[Index];
            }
        }
    }
}
