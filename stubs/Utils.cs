// Stand-in of outside code: a helper list of the EvmeVio framework, written from the way
// HTML2Editor uses block children (no registry serves the framework).
using System.Collections;
using System.Collections.Generic;

namespace EvmeVio.Utils
{
    /// <summary>
    /// A list whose enumeration walks a copy, so items may be removed while it is enumerated.
    /// </summary>
    public class SnapshotList<T> : IEnumerable<T> where T : class
    {
        private readonly List<T> mItems = new List<T>();

        public int Count
        {
            get { return mItems.Count; }
        }

        public T Head
        {
            get { return mItems.Count > 0 ? mItems[0] : null; }
        }

        public T Tail
        {
            get { return mItems.Count > 0 ? mItems[mItems.Count - 1] : null; }
        }

        public T this[int index]
        {
            get { return mItems[index]; }
        }

        public int IndexOf(T item)
        {
            return mItems.IndexOf(item);
        }

        protected void InsertItem(int index, T item)
        {
            mItems.Insert(index, item);
        }

        protected bool RemoveItem(T item)
        {
            return mItems.Remove(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return new List<T>(mItems).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
