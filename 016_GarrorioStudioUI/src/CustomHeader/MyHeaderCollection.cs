/*
 * Holds a typed list of MyColumn on top of CollectionBase. ColumnAdded is raised after Add or
 * Insert, and ColumnRemoved after Remove, with the column itself passed as sender. Clear and
 * RemoveAt, inherited from CollectionBase, raise neither event.
 */
using System;
using System.Collections.Generic;

namespace CustomHeader
{
    public class MyHeaderCollection:System.Collections.CollectionBase
    {
        public event EventHandler ColumnAdded;
        public event EventHandler ColumnRemoved;

        public MyColumn Add(MyColumn value)
        {
            //第一：将新加的列加到最后.
            this.List.Add(value);
            if (this.ColumnAdded!=null)
                this.ColumnAdded(value,new EventArgs());
            return value;
        }

        /// <summary>
        /// Each column goes through Add, so ColumnAdded fires once per column in array order. A
        /// null array throws before anything is added.
        /// </summary>
        public void AddRange(MyColumn[] values)
        {
            foreach (MyColumn value in values)
            {
                this.Add(value);
            }
        }

        /// <summary>
        /// The event is raised only after the column has left the list, so handlers see the
        /// collection without it.
        /// </summary>
        public void Remove(MyColumn value)
        {
            this.List.Remove(value);
            if (this.ColumnRemoved!=null)
                this.ColumnRemoved(value,new EventArgs());
        }

        /// <summary>
        /// As with Add, the sender passed to ColumnAdded is the column.
        /// </summary>
        public void Insert(int index,MyColumn value)
        {
            this.List.Insert(index,value);
            if (this.ColumnAdded!=null)
                this.ColumnAdded(value,new EventArgs());
        }

        public bool Contains(MyColumn value)
        {
            return this.List.Contains(value);
        }

        /// <summary>
        /// The indexer is read-only. An index out of range throws, and an item that is not a
        /// MyColumn comes back as null.
        /// </summary>
        public MyColumn this[int index]
        {
            get 
            {
                return this.List[index] as MyColumn;
            }
        }

        public int IndexOf(MyColumn value)
        {
            return this.List.IndexOf(value);
        }

    }
}
