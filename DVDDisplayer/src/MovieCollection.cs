/*
 * Keeps Movie objects in order in the list that CollectionBase provides, with typed members that
 * cast each stored object back to Movie.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DVD_Displayer
{
    public class MovieCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Returns the zero-based position at which the movie was added.
        /// </summary>
        public int Add(Movie item) { return (List.Add(item)); }
        public void Remove(Movie item) { List.Remove(item); }
        public bool Contains(Movie item) { return (List.Contains(item)); }
        public int IndexOf(Movie item) { return (List.IndexOf(item)); }

        // AddCollection adds a whole collection.
        public void AddCollection(MovieCollection aMovieCollection)
        {
            // Appends the other collection's Movie references in their order, without copying
            // them.
            for (int i = 0; i < aMovieCollection.Count; i++)
                this.Add(aMovieCollection[i]);
        }

        public void CopyTo(Movie[] array, int index) { List.CopyTo(array, index); }

        /// <summary>
        /// The index is zero-based, as in the inner List.
        /// </summary>
        public Movie this[int index]
        {
            get { return ((Movie)List[index]); }
            set { List[index] = value; }
        }
    }
}
