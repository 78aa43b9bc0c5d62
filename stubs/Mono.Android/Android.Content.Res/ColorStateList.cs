// Stand-in for Android's android.content.res.ColorStateList (Mono.Android): here one color.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
    public class ColorStateList : Java.Lang.Object
    {
        public ColorStateList(int[][] states, int[] colors)
        {
            DefaultColor = colors != null && colors.Length > 0 ? colors[0] : 0;
        }

        public int DefaultColor { get; }

        public static ColorStateList ValueOf(Color color) => new ColorStateList(new[] { new int[0] }, new[] { color.ToArgb() });

        public int GetColorForState(int[] stateSet, int defaultColor) => DefaultColor;
    }
}
