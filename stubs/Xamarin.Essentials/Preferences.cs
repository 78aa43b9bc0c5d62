// Stand-in for Xamarin.Essentials.Preferences: the app's shared preferences, kept in a file in the
// app's data folder so that they last between starts.
using System;
using System.Globalization;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        private static readonly AppDataFile Store = new AppDataFile("preferences.json", false);

        public static bool ContainsKey(string key) => Store.ContainsKey(key);

        public static void Remove(string key) => Store.Remove(key);

        public static string Get(string key, string defaultValue) => Store.TryGet(key, out var value) ? value : defaultValue;

        public static bool Get(string key, bool defaultValue) =>
            Store.TryGet(key, out var value) && bool.TryParse(value, out var result) ? result : defaultValue;

        public static int Get(string key, int defaultValue) =>
            Store.TryGet(key, out var value) && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var result) ? result : defaultValue;

        public static double Get(string key, double defaultValue) =>
            Store.TryGet(key, out var value) && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var result) ? result : defaultValue;

        /// <summary>Dates are kept as their binary form, so the kind (UTC, local) comes back too.</summary>
        public static DateTime Get(string key, DateTime defaultValue) =>
            Store.TryGet(key, out var value) && long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var result) ? DateTime.FromBinary(result) : defaultValue;

        /// <summary>Setting null removes the key, as on the device.</summary>
        public static void Set(string key, string value)
        {
            if (value is null)
                Store.Remove(key);
            else
                Store.Set(key, value);
        }

        public static void Set(string key, bool value) => Store.Set(key, value.ToString());

        public static void Set(string key, int value) => Store.Set(key, value.ToString(CultureInfo.InvariantCulture));

        public static void Set(string key, double value) => Store.Set(key, value.ToString("R", CultureInfo.InvariantCulture));

        public static void Set(string key, DateTime value) => Store.Set(key, value.ToBinary().ToString(CultureInfo.InvariantCulture));
    }
}
