using System;
using BatchSDK.Android;
using DradaDor.Api.V1.Adapters;
using Android.Runtime;
using Java.Util;
using JavaDate = Java.Util.Date;

namespace DradaDor.Droid.Services.CustomerEngagement
{
    public class BatchDateAdapter
    {
        /// <summary>
        /// Unix epoch in UTC, the base from which Java dates count milliseconds.
        /// </summary>
        private readonly DateTime JavaUtilReferenceDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// The Java date as a UTC DateTime; no date gives null.
        /// </summary>
        public DateTime? Adapt(JavaDate date)
        {
            return date == null ? null : JavaUtilReferenceDate.AddMilliseconds(date.Time);
        }
    }
}
