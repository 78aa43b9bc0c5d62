// Stand-in for Android's android.os.Build (Mono.Android): the device is an Android 13 (API 33) phone.
namespace Android.OS
{
    public static class Build
    {
        public static string Manufacturer => "Google";

        public static string Model => "Pixel 6";

        public static string Brand => "google";

        public static string Device => "oriole";

        public static string Product => "oriole";

        public static string Hardware => "oriole";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;

            public static string Release => "13";

            public static string Sdk => "33";
        }
    }

    public enum BuildVersionCodes
    {
        Lollipop = 21,
        LollipopMr1 = 22,
        M = 23,
        N = 24,
        NMr1 = 25,
        O = 26,
        OMr1 = 27,
        P = 28,
        Q = 29,
        R = 30,
        S = 31,
        SV2 = 32,
        Tiramisu = 33,
    }
}
