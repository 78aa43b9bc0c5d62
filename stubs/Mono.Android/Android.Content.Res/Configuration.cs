// Stand-in for Android's android.content.res.Configuration (Mono.Android): a portrait phone in
// day mode, in the host's culture.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public sealed class Configuration : Java.Lang.Object
    {
        public Orientation Orientation { get; set; } = Orientation.Portrait;

        public UiMode UiMode { get; set; } = UiMode.TypeNormal | UiMode.NightNo;

        public float FontScale { get; set; } = 1f;

        public int ScreenWidthDp { get; set; } = 411;

        public int ScreenHeightDp { get; set; } = 823;

        public int DensityDpi { get; set; } = 420;

        public Java.Util.Locale Locale { get; set; } = Java.Util.Locale.Default;
    }

    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
        Square = 3,
    }

    [Flags]
    public enum UiMode
    {
        TypeUndefined = 0,
        TypeNormal = 1,
        TypeDesk = 2,
        TypeCar = 3,
        TypeTelevision = 4,
        TypeMask = 15,
        NightUndefined = 0,
        NightNo = 16,
        NightYes = 32,
        NightMask = 48,
    }
}
