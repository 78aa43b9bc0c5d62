// Stand-in for AndroidX Interpolator's androidx.interpolator.view.animation.LinearOutSlowInInterpolator:
// the Material "decelerate" curve, the cubic Bezier (0, 0) (0.2, 1) (1, 1).
using System;
using Android.Animation;
using Android.Runtime;

namespace AndroidX.Interpolator.View.Animation
{
    [Register("androidx/interpolator/view/animation/LinearOutSlowInInterpolator", DoNotGenerateAcw = true)]
    public class LinearOutSlowInInterpolator : Java.Lang.Object, ITimeInterpolator
    {
        const double X1 = 0.0, Y1 = 0.0, X2 = 0.2, Y2 = 1.0;

        public float GetInterpolation(float input)
        {
            if (input <= 0f)
                return 0f;
            if (input >= 1f)
                return 1f;
            // Solve x(t) = input for t by bisection, then return y(t).
            double lo = 0, hi = 1, t = input;
            for (var i = 0; i < 40; i++) {
                t = (lo + hi) / 2;
                if (Bezier(t, X1, X2) < input)
                    lo = t;
                else
                    hi = t;
            }
            return (float) Bezier(t, Y1, Y2);
        }

        static double Bezier(double t, double p1, double p2)
        {
            var u = 1 - t;
            return 3 * u * u * t * p1 + 3 * u * t * t * p2 + t * t * t;
        }
    }
}
