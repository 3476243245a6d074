/*
 * Adds sorting to a binding list: ApplySortCore copies the items to an array, sorts it by the
 * chosen property, refills the list and raises a reset so bound views redraw.
 */
using System;
using System.ComponentModel;

namespace Liberty.ltyClasses
{
    class SortableBindingList<T> : BindingList<T>
    {
        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            int modifier = (direction == ListSortDirection.Ascending ? 1 : -1);

            // A property whose type lacks IComparable leaves the list unsorted and raises no
            // event.
            if ((prop.PropertyType.GetInterface("IComparable") != null))
            {
                T[] arr = new T[this.Items.Count];
                for (int i = 0; i < arr.Length; i++)
                {
                    arr[i] = this.Items[i];
                }
                Array.Sort<T>(arr, new Comparison<T>(delegate(T a, T b)
                {
                     IComparable a1 = prop.GetValue(a) as IComparable;
                     IComparable b1 = prop.GetValue(b) as IComparable;
                     // A null sorts before a non-null value when ascending, and two nulls compare
                     // equal; the modifier flips every result for descending.
                     if (a1 == null)
                         return (b1 == null ? 0 : -1) * modifier;
                     return (a1.CompareTo(b1)) * modifier;
                }));
                
                Items.Clear();
                foreach (T item in arr)
                {
                    Items.Add(item);
                }
                // A Reset with index -1 tells listeners the whole list changed.
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }
    }
}
