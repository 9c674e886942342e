/*
 * A typed list of strings built on CollectionBase, where each member forwards to the base List so
 * callers read and write string items without casting.
 */
using System;
using System.Collections.Generic;

namespace MergeInPlayerConfig
{
    public class LocationCollection : System.Collections.CollectionBase
    {
        public int Add(string item)
        {
            return base.List.Add(item);
        }

        public void Remove(string item)
        {
            base.List.Remove(item);
        }

        public bool Contains(string item)
        {
            return base.List.Contains(item);
        }

        public int IndexOf(string item)
        {
            return base.List.IndexOf(item);
        }

        /// <summary>
        /// Appends every item of the given collection in index order, keeping duplicates already
        /// present here.
        /// </summary>
        public void AddCollection(LocationCollection aLocationCollection)
        {
            for (int i = 0; i < aLocationCollection.Count; i++)
            {
                this.Add(aLocationCollection[i]);
            }
        }

        public void CopyTo(string[] array, int index)
        {
            base.List.CopyTo(array, index);
        }

        public string this[int index]
        {
            get
            {
                // Out-of-range indexes throw ArgumentOutOfRangeException from the base list.
                return ((string)base.List[index]);
            }
            set
            {
                base.List[index] = value;
            }
        }
    }
}
