using System;
using System.Collections.Generic;


namespace DradaDor.Core.Helpers
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Convert an enumerable to list
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public static List<TSource> ToList<TSource>(this IEnumerable<TSource> source)
        {
            return new List<TSource>(source);
        }

        /// <summary>
        /// Returns a specified number of contiguous elements from the start of a sequence.
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <param name="source"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static IEnumerable<TSource> Take<TSource>(this IEnumerable<TSource> source, int count)
        {
            // The source is only enumerated when the result is iterated. A count of zero or less
            // yields nothing, though one MoveNext still runs first.
            int num = 0;
            using (IEnumerator<TSource> enumerator = source.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    if (num >= count)
                    {
                        break;
                    }
                    num++;
                    yield return enumerator.Current;
                }
            }
        }

        /// <summary>
        /// Determines whether an enumerable collection contains a specified element by using the specified comparator to compare values.
        ///
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <param name="source"></param>
        /// <param name="value"></param>
        /// <param name="equalityPredicate">
        /// equality predicate that will be used for the elements equality testing ({EqualityComparer{TSource}.Default} will be used if null)
        /// </param>
        /// <returns></returns>
        public static bool Contains<TSource>(this IEnumerable<TSource> source, TSource value, Func<TSource, TSource, bool> equalityPredicate = null)
        {
            bool flag;
            // With no predicate, elements are compared using EqualityComparer<TSource>.Default.
            if (equalityPredicate == null)
            {
                using (IEnumerator<TSource> enumerator = source.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        if (!EqualityComparer<TSource>.Default.Equals(enumerator.Current, value))
                        {
                            continue;
                        }
                        flag = true;
                        return flag;
                    }
                    return false;
                }
            }

            // The finally block disposes the enumerator on both the found and not-found paths,
            // matching the using block above.
            IEnumerator<TSource> enumerator2 = source.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    if (!equalityPredicate(enumerator2.Current, value))
                    {
                        continue;
                    }
                    flag = true;
                    return flag;
                }
            }
            finally
            {
                if (enumerator2 != null)
                {
                    enumerator2.Dispose();
                }
            }
            return false;
        }

        /// <summary>
        /// Returns a bool value to indicate whether or not any element in a collection
        /// satisfies the condition in the specified predicate.
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <param name="list"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static bool Any<TSource>(this IEnumerable<TSource> list, Func<TSource, bool> predicate)
        {
            // Unlike the other helpers here, Any validates its arguments up front and throws
            // ArgumentNullException.
            if (list == null)
            {
                throw new ArgumentNullException(nameof(list));
            }

            if (predicate == null)
            {
                throw new ArgumentNullException(nameof(predicate));
            }
            using (IEnumerator<TSource> enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    if (predicate(enumerator.Current))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first element of a sequence that satisfies a specified condition.
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <param name="source"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static TSource First<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate)
        {
            TSource result = default;
            foreach (TSource value in source)
            {
                if (predicate(value))
                {
                    result = value;
                    break;
                }
            }
            return result;
        }
    }
}
