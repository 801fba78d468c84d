/*
 * Sorting and grouping helpers for domain objects. A SortDescription names a property and a
 * direction, and Sorter compares two items by reading that property through TypeDescriptor.
 * DomainForEquality wraps a DomainBase so that equality and hashing depend only on its Oid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Framework.Domain
{
    public enum DomainSortOrder
    {
        Ascending,
        Descending
    }

    [Serializable]
    public class SortDescription
    {
        private string _property;
        private DomainSortOrder _sortOrder;

        public string Property
        {
            get { return _property; }
            set { _property = value; }
        }

        public DomainSortOrder SortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        public SortDescription(string property, DomainSortOrder order)
        {
            Property = property;
            SortOrder = order;
        }
    }

    /// <summary>
    /// Compares two items on the property the sort description names
    /// </summary>
    public class Sorter<T> : IComparer<T>
    {
        private readonly SortDescription _description;

        public Sorter(SortDescription description)
        {
            _description = description;
        }

        public int Compare(T x, T y)
        {
            // The descriptor is looked up again on every call, by the name stored in the
            // description.
            PropertyDescriptor property = TypeDescriptor.GetProperties(typeof(T))[_description.Property];
            // An unknown property name makes every pair compare as equal instead of throwing.
            if (property == null)
                return 0;
            // Uses the values' IComparable; values that can't be compared this way throw
            // ArgumentException.
            int result = Comparer<object>.Default.Compare(property.GetValue(x), property.GetValue(y));
            // Descending just flips the sign: a result of 1 becomes -1.
            return _description.SortOrder == DomainSortOrder.Ascending ? result : -result;
        }
    }

    /// <summary>
    /// Wraps a domain object so that two wrappers of the same Oid are equal (used to group by it)
    /// </summary>
    public class DomainForEquality<T> where T : DomainBase
    {
        private readonly T _domain;

        public DomainForEquality(T domain)
        {
            _domain = domain;
        }

        public T Domain
        {
            get { return _domain; }
        }

        /// <summary>
        /// Equals and GetHashCode both use only the Oid, so they agree, as a Dictionary or a
        /// grouping needs. Two objects whose Oid was never set both have 0 and count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            DomainForEquality<T> other = obj as DomainForEquality<T>;
            // A wrapper with another type argument fails the cast and is never equal.
            return other != null && other._domain.Oid == _domain.Oid;
        }

        public override int GetHashCode()
        {
            return _domain.Oid.GetHashCode();
        }
    }
}
