using System.Collections.Generic;
using FlatRedBall.Performance;

namespace AbbatoirIntergrade.Performance
{
    /// <summary>
    /// Instances kept for reuse by a factory. An item's Index is its place in the pool, and Used tells
    /// whether it is handed out.
    /// </summary>
    public class PoolList<T> where T : class, IPoolable
    {
        private List<T> mItems = new List<T>();

        /// <summary>
        /// The item joins as unused.
        /// </summary>
        public void AddToPool(T item)
        {
            item.Index = mItems.Count;
            item.Used = false;
            mItems.Add(item);
        }

        /// <summary>
        /// Marks the first unused item as used and returns it, or returns null when every item is in use.
        /// </summary>
        public T GetNextAvailable()
        {
            foreach (var item in mItems)
            {
                if (!item.Used)
                {
                    item.Used = true;
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Gives the item back. An item of a pool cleared since is only marked unused.
        /// </summary>
        public void MakeUnused(T item)
        {
            item.Used = false;
        }

        public void Clear()
        {
            mItems.Clear();
        }
    }
}
