/*
 * Provides array Skip, SequenceEqual and Any extensions built from plain loops and collection
 * checks. SequenceEqual and Any first look for collection interfaces so they can answer from Count
 * or from indexers. They step through enumerators only when the inputs are plain sequences.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DradaDor.Base.Helpers
{
    public static class NoLinq
    {
        public static bool SequenceEqual<TSource>(
            this IEnumerable<TSource> first, IEnumerable<TSource> second)
        {
            return SequenceEqual(first, second, null);
        }

        /// <summary>
        /// Returns a new array holding the elements after the first count. A negative count, an
        /// empty source or a count beyond the length gives the shared empty array. Example:
        /// [a,b,c,d] with count 1 gives [b,c,d], count 4 gives a new zero-length array, and count 0
        /// gives a full copy.
        /// </summary>
        public static TSource[] Skip<TSource>(this TSource[] source, int count)
        {
            if (source.Length == 0 || count < 0)
            {
                return Array.Empty<TSource>();
            }

            if (count > source.Length)
            {
                return Array.Empty<TSource>();
            }

            var array = new TSource[source.Length - count > 0 ? (source.Length - count) : 0];
            if (source.Length - count > 0)
            {
                var idx = 0;
                for (var i = 0; i < source.Length; i++)
                {
                    if (i >= count)
                    { 
                        array[idx] = source[i];
                        idx++;
                    }
                }
            }

            return array;
        }

        /// <summary>
        /// A null comparer falls back to the default equality comparer for TSource. That is the
        /// path the public two-argument overload always takes.
        /// </summary>
        static bool SequenceEqual<TSource>(
            this IEnumerable<TSource> first, IEnumerable<TSource> second,
            IEqualityComparer<TSource> comparer)
        {
            if (comparer == null)
                comparer = EqualityComparer<TSource>.Default;

            // When both inputs are collections, unequal counts end the comparison at once. When
            // both are also lists, elements are compared by index without enumerators.
            if (first is ICollection<TSource> &&
                second is ICollection<TSource>)
            {
                ICollection<TSource> firstCollection = (ICollection<TSource>)first;
                ICollection<TSource> secondCollection = (ICollection<TSource>)second;
                if (firstCollection.Count != secondCollection.Count)
                    return false;

                if (first is IList<TSource> && second is IList<TSource>)
                {
                    IList<TSource> firstList = (IList<TSource>)first;
                    IList<TSource> secondList = (IList<TSource>)second;
                    for (int i = 0, count = firstCollection.Count; i < count; i++)
                    {
                        if (comparer.Equals(
                            firstList[i], secondList[i]) == false)
                            return false;
                    }
                    return true;
                }
            }
            // Collections that are not both lists reach this point after the count check. It
            // returns false as soon as second runs out or an element differs, and true only if
            // second is exhausted when first is. Example: [1,2] against [1,2,3] fails on the final
            // MoveNext.
            using (IEnumerator<TSource> enumeratorFirst = first.GetEnumerator())
            using (IEnumerator<TSource> enumeratorSecond = second.GetEnumerator())
            {
                while (enumeratorFirst.MoveNext())
                {
                    if (enumeratorSecond.MoveNext() == false
                        || comparer.Equals(
                            enumeratorFirst.Current,
                            enumeratorSecond.Current) == false)
                        return false;
                }
                return enumeratorSecond.MoveNext() == false;
            }
        }

        public static bool Any<TSource>(this IEnumerable<TSource> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            // The generic interface is tried first and then the non-generic one, so counted
            // sources answer without enumerating. Otherwise a single MoveNext decides.
            var collectionOfT = source as ICollection<TSource>;
            if (collectionOfT != null)
                return collectionOfT.Count != 0;

            var collection = source as System.Collections.ICollection;
            if (collection != null)
                return collection.Count != 0;

            using (var enumerator = source.GetEnumerator())
            {
                return enumerator.MoveNext();
            }
        }
    }
}
