/*
 * Extends BindingList with sorting driven by a SortDescription. Sort orders the items in place
 * with a Sorter built from the description, then marks the list sorted. It raises a Reset
 * ListChanged so bound controls redraw every row. RemoveSortCore only clears the flag and leaves
 * the current order as it is.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Framework.Domain;

namespace MoneyControlDesktop
{
#region Sortable Binding List
    [Serializable]
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _isSorted;

        public SortableBindingList()
        {
        }

        public SortableBindingList(IList<T> list)
        : base(list)
        {
        }

        public void Sort(SortDescription description)
        {
            this.ApplySortCore(description);
        }

        protected override void ApplySortCore(
            PropertyDescriptor prop, ListSortDirection direction)
        {
            base.ApplySortCore(prop, direction);
        }

        protected void ApplySortCore(SortDescription description)
        {
            // Sorting in place needs the backing store to be a List<T>. The parameterless
            // constructor supplies one, but a list passed to the other constructor becomes the
            // store itself, so it must be a List<T> too.
            List<T> list = Items as List<T>;
            Sorter<T> sorter = new Sorter<T>(description);
            list.Sort(sorter);
            _isSorted = true;
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            _isSorted = false;
        }
        
        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return _isSorted; }
        }
    
        protected override ListSortDirection SortDirectionCore
        {
            get { return _dir; }
        }
        ListSortDirection _dir = ListSortDirection.Ascending;

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return _sort; }
        }
        [NonSerialized]       
        PropertyDescriptor _sort = null;
    }
#endregion
}
