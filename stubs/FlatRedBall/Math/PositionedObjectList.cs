// Stand-in for the FlatRedBall engine: PositionedObjectList, a list of positioned objects that they know they belong to (one-way adds excepted), and Axis.
using System.Collections.ObjectModel;

namespace FlatRedBall.Math
{
    public enum Axis
    {
        X,
        Y,
        Z
    }

    /// <summary>
    /// Add and Insert (also through IList) are two-way: the object records the list, and the engine takes
    /// it out of the list when the object is removed (SpriteManager.RemovePositionedObject). AddOneWay is not.
    /// </summary>
    public class PositionedObjectList<T> : Collection<T> where T : PositionedObject
    {
        public void AddOneWay(T item)
        {
            Items.Add(item);
        }

        /// <summary>
        /// In a list sorted along the axis, the index between lowBound and highBound of the first item
        /// whose value is greater than value: where an item at value goes to keep the order.
        /// </summary>
        public int GetFirstAfter(float value, Axis axis, int lowBound, int highBound)
        {
            while (lowBound < highBound)
            {
                var middle = (lowBound + highBound) / 2;
                var item = this[middle];
                var itemValue = axis == Axis.X ? item.X : axis == Axis.Y ? item.Y : item.Z;
                if (itemValue <= value)
                {
                    lowBound = middle + 1;
                }
                else
                {
                    highBound = middle;
                }
            }
            return lowBound;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.ListsBelongingTo.Add(this);
        }

        protected override void RemoveItem(int index)
        {
            this[index].ListsBelongingTo.Remove(this);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                item.ListsBelongingTo.Remove(this);
            }
            base.ClearItems();
        }
    }
}
