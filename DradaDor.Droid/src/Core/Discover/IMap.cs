/*
 * Map abstraction for the my-location layer and button, gestures, padding, current location and
 * camera moves.
 */
using System;
using DradaDor.Models;

namespace DradaDor.Droid.Core.Discover
{
    public interface IMap : IDisposable
    {
        bool MyLocationEnabled { get; set; }

        bool MyLocationButtonEnabled { get; set; }

        void SetAllGesturesEnabled(bool allGesturesEnabled);

        void SetPadding(int left, int top, int right, int bottom);
        Location GetMapsLocation();

        /// <summary>
        /// Moves to a point at zoom 17 unless told otherwise. The overload below fits a box given
        /// by its west and east corners.
        /// </summary>
        void AnimateCamera(double latitude, double longitude, float zoom = 17, bool animated = true);

        void AnimateCamera(double westPointLatitude, double westPointLongitude, double eastPointLatitude, double eastPointLongitude, bool animated = true);
    }
}
