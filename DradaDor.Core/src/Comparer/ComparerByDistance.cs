using DradaDor.Models;
using System;
using System.Collections.Generic;

namespace DradaDor.Core.Comparer
{
    /// <summary>
    /// Orders affiliates by distance to the user in kilometres, nearest first.
    /// </summary>
    public class ComparerByDistance : IComparer<Affiliate>
    {
        public int Compare(Affiliate x, Affiliate y)
        {
            // Either argument being null returns -1, so the result is not symmetric for null
            // entries.
            if (x == null || y == null)
                return -1;

            // A NaN distance on either side compares equal to anything.
            if ((x.DistanceToUser.IsNaN()) || y.DistanceToUser.IsNaN())
                return 0;

            // Any x below -0.1 km is placed after y.
            if ((x.DistanceToUser.Kilometers() + 0.1) < 0)
                return 1;

            var comparisonResult = Math.Sign(x.DistanceToUser.Kilometers() - y.DistanceToUser.Kilometers());
            // Equal distances return 0, so ties are reported as equal.
            return comparisonResult;
        }
    }
}
