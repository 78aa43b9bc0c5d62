/*
 * Typed key/value preferences store. It offers Set and Get overloads for string, double, bool, int
 * and DateTime, and each Get takes a default value. It also provides ContainsKey, Remove and a
 * UserName property.
 */
using System;

namespace DradaDor.Base.Essentials
{
    public interface IPreferences
    {
        string UserName { get; set; }

        void Set(string key, string value);

        void Set(string key, double value);

        void Set(string key, bool value);

        void Set(string key, int value);

        void Set(string key, DateTime value);

        string Get(string key, string defaultValue);

        double Get(string key, double defaultValue);

        bool Get(string key, bool defaultValue);

        int Get(string key, int defaultValue);

        DateTime Get(string key, DateTime defaultValue);

        bool ContainsKey(string key);

        void Remove(string key);
    }
}
