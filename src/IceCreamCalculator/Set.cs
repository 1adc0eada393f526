/*
 * Generic unordered collection of distinct elements, stored as the keys of a Dictionary whose bool
 * values are never read. Membership, add and remove therefore rely on the element type's Equals
 * and GetHashCode. Adding a duplicate is a no-op, and null elements throw because Dictionary
 * rejects null keys. It also offers value equality between sets, in-place and static intersection,
 * and array or list copies; enumeration order follows the dictionary and is not sorted.
 */
using System;
using System.Collections.Generic;

namespace IceCreamCalculator
{
    public class Set<T> : IEnumerable<T>
    {
        private Dictionary<T, bool> base_dict = new Dictionary<T, bool>();

        public Set()
        {
        }

        public Set(params T[] elems)
        {
            this.AddRange(elems);
        }

        public Set(IEnumerable<T> source)
        {
            this.AddRange(source);
        }

        /// <summary>
        /// Two sets are equal when they hold the same number of elements and every element of the
        /// other set is contained in this one, regardless of order.
        /// </summary>
        public override bool Equals(object obj)
        {
            //Check whether the compared object is this same instance.
            if (Object.ReferenceEquals(this, obj)) return true;

            //Check whether the compared object is a set of the same type.
            Set<T> two = obj as Set<T>;
            if (two == null) return false;

            if (this.Count != two.Count) return false;
            foreach (T elem in two)
                if (!this.Contains(elem)) return false;
            return true;
        }

        /// <summary>
        /// The sum of element hashes is independent of order, which matches Equals; the int
        /// addition wraps on overflow under the default unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = 0;
            foreach (T elem in this) ret += elem.GetHashCode();
            return ret;
        }

        public void Add(T element)
        {
            this.base_dict[element] = true;
        }

        public void AddRange(IEnumerable<T> range)
        {
            foreach (T elem in range)
                this.Add(elem);
        }

        public bool Contains(T element)
        {
            return this.base_dict.ContainsKey(element);
        }

        public int Count
        {
            get { return this.base_dict.Keys.Count; }
        }

        public override string ToString()
        {
            return "{" + this.Count.ToString() + " elements}";
        }

        public void Clear()
        {
            base_dict.Clear();
        }

        /// <summary>
        /// Removing an element that is not present does nothing instead of throwing.
        /// </summary>
        public void Remove(T element)
        {
            if (base_dict.ContainsKey(element))
                base_dict.Remove(element);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return base_dict.Keys.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return base_dict.Keys.GetEnumerator();
        }

        public T[] ToArray()
        {
            List<T> arr = new List<T>(this.base_dict.Keys);
            return arr.ToArray();
        }

        public List<T> ToList()
        {
            return new List<T>(this.base_dict.Keys);
        }

        public void RemoveRange(IEnumerable<T> range)
        {
            foreach (T elem in range)
                this.Remove(elem);
        }

        /// <summary>
        /// Keeps only elements that are both in this set and in range. A temporary set is filled
        /// first because the set cannot be cleared while it is still needed for the Contains
        /// checks. Duplicates in range collapse to one element.
        /// </summary>
        public void IntersectWithRange(IEnumerable<T> range)
        {
            Set<T> intersection = new Set<T>();
            foreach (T elem in range)
                if (this.Contains(elem))
                    intersection.Add(elem);
            this.Clear();
            this.AddRange(intersection);
        }

        /// <summary>
        /// Iterates the smaller set and probes the larger, so a 3-element set against a 100-element
        /// one costs 3 lookups. Neither input is modified.
        /// </summary>
        public static Set<T> Intersect(Set<T> set1, Set<T> set2)
        {
            Set<T> temp;
            if (set1.Count > set2.Count)
            {
                temp = set1;
                set1 = set2;
                set2 = temp;
            }
            Set<T> ret = new Set<T>();
            foreach (T elem in set1)
            {
                if (set2.Contains(elem))
                    ret.Add(elem);
            }
            return ret;
        }

        /// <summary>
        /// Returns the first element in enumeration order, not a random one, and throws on an empty
        /// set.
        /// </summary>
        public T Any
        {
            get
            {
                if (this.Count == 0) throw new Exception("Cannot get any item from an empty set.");
                using (IEnumerator<T> e = this.GetEnumerator())
                {
                    while (e.MoveNext()) return e.Current;
                }
                return default(T);
            }
        }

        public bool Empty
        {
            get
            {
                return this.Count == 0;
            }
        }
    }
}
