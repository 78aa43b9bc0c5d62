/*
 * A distance kept as a value and its unit, converted on demand to kilometers, meters, miles or
 * yards. A distance with the Unknown metric is NaN: each conversion first calls CheckNaNException
 * and throws InvalidOperationException on it, and AlmostEquals does the same through Meters, so
 * callers test IsNaN first. The public constructor rejects Unknown, so a NaN distance comes only
 * from the NaN property.
 */
using DradaDor.Models.Enums;
using System;

namespace DradaDor.Models
{
    public struct Distance
    {
        readonly double _value;

        readonly Metric _metric;

        /// <summary>
        /// Zero kilometers, a real distance that converts normally, unlike NaN.
        /// </summary>
        public static Distance Empty => new Distance(0, Metric.Kilometers);

        public static Distance NaN => new Distance(Metric.Unknown);

        public Distance(double value, Metric metric)
        {
            if (metric == Metric.Unknown)
                throw new InvalidOperationException("Metric should be known.");

            _value = value;
            _metric = metric;
        }

        /// <summary>
        /// Called first by every conversion, so a NaN distance never yields a number.
        /// </summary>
        void CheckNaNException()
        {
            if (_metric == Metric.Unknown)
                throw new InvalidOperationException("This distance is not a number.");
        }

        /// <summary>
        /// A distance the server gives as a bare number, in kilometers like the search radius.
        /// </summary>
        public Distance(double kilometers) : this(kilometers, Metric.Kilometers)
        {
        }

        /// <summary>
        /// Private, so only NaN can build an Unknown distance without passing the public
        /// constructor's check.
        /// </summary>
        Distance(Metric metric)
        {
            _value = 0;
            _metric = metric;
        }

        /// <summary>
        /// A mile counts as 1.609344 km, and yards go to miles first by dividing by 1760. Example:
        /// 880 yards is 0.5 miles, which is 0.804672 km.
        /// </summary>
        public double Kilometers()
        {
            CheckNaNException();

            // Stays 0 for any metric the switch does not list.
            double result = 0;

            switch (_metric)
            {
                case Metric.Kilometers:
                    result = _value;
                    break;
                case Metric.Meters:
                    result = _value / 1000;
                    break;
                case Metric.Miles:
                    result = _value * 1.609344;
                    break;
                case Metric.Yards:
                    result = (_value / 1760) * 1.609344;
                    break;
            }

            return result;
        }

        public double Meters()
        {
            CheckNaNException();

            double result = 0;

            switch (_metric)
            {
                case Metric.Kilometers:
                    result = _value * 1000;
                    break;
                case Metric.Meters:
                    result = _value;
                    break;
                case Metric.Miles:
                    result = _value * 1.609344 * 1000;
                    break;
                case Metric.Yards:
                    result = (_value / 1760) * 1.609344 * 1000;
                    break;
            }

            return result;
        }

        public double Miles()
        {
            CheckNaNException();

            double result = 0;

            switch (_metric)
            {
                case Metric.Kilometers:
                    // 0.62137119 miles per kilometer is the rounded inverse of 1.609344: 1 km
                    // gives 0.62137119 mi, which converts back to about 0.999999996 km.
                    result = _value * 0.62137119;
                    break;
                case Metric.Meters:
                    result = (_value / 1000) * 0.62137119;
                    break;
                case Metric.Miles:
                    result = _value;
                    break;
                case Metric.Yards:
                    result = _value / 1760;
                    break;
            }

            return result;
        }

        public double Yards()
        {
            CheckNaNException();

            double result = 0;

            switch (_metric)
            {
                case Metric.Kilometers:
                    // Goes through miles: 1 km is 0.62137119 * 1760, about 1093.61 yards.
                    result = _value * 0.62137119 * 1760;
                    break;
                case Metric.Meters:
                    result = (_value / 1000) * 0.62137119 * 1760;
                    break;
                case Metric.Miles:
                    result = _value * 1760;
                    break;
                case Metric.Yards:
                    result = _value;
                    break;
            }

            return result;
        }

        public bool AlmostEquals(Distance distance)
        {
            // Compares in meters with an absolute tolerance of 1e-7, so the units can differ: 1 km
            // and 1000 m count as almost equal.
            return Math.Abs(Meters() - distance.Meters()) < 1e-07;
        }

        public bool IsNaN()
        {
            return _metric == Metric.Unknown;
        }

        /// <summary>
        /// Scales the value and keeps the unit, so 2 miles times 1.5 is 3 miles. A NaN distance
        /// throws here, because the public constructor rejects Unknown.
        /// </summary>
        public static Distance operator *(Distance d, double mul)
        {
            return new Distance(d._value * mul, d._metric);
        }
    }
}
