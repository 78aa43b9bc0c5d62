/*
 * Exposes Xamarin.Essentials key-value preferences behind an interface. Get and Set each have one
 * pass-through overload per stored type (string, double, int, bool and DateTime), alongside
 * ContainsKey and Remove. Each Get returns the supplied default when the key is absent.
 */
using DradaDor.Base.Services.Essentials;
using System;
using PreferencesConcrete = Xamarin.Essentials.Preferences;

namespace DradaDor.Base.Essentials
{
    public class Preferences : IPreferences
    {
        /// <summary>
        /// Held only in this instance's field and never written to preferences, so each instance
        /// starts with null and the value is lost when the object goes away.
        /// </summary>
        private string _userName;

        public void Set(string key, DateTime value)
        {
            PreferencesConcrete.Set(key, value);
        }

        /// <summary>
        /// Only the virtual members can be overridden by a subclass; the int and DateTime overloads
        /// and ContainsKey always hit storage directly.
        /// </summary>
        public virtual string Get(string key, string defaultValue)
        {
            return PreferencesConcrete.Get(key, defaultValue);
        }

        public virtual double Get(string key, double defaultValue)
        {
            return PreferencesConcrete.Get(key, defaultValue);
        }

        public int Get(string key, int defaultValue)
        {
            return PreferencesConcrete.Get(key, defaultValue);
        }

        public DateTime Get(string key, DateTime defaultValue)
        {
            return PreferencesConcrete.Get(key, defaultValue);
        }

        public bool ContainsKey(string key)
        {
            return PreferencesConcrete.ContainsKey(key);
        }

        public virtual bool Get(string key, bool defaultValue)
        {
            return PreferencesConcrete.Get(key, defaultValue);
        }

        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }

        public virtual void Remove(string key)
        {
            PreferencesConcrete.Remove(key);
        }

        public virtual void Set(string key, string value)
        {
            PreferencesConcrete.Set(key, value);
        }

        public virtual void Set(string key, double value)
        {
            PreferencesConcrete.Set(key, value);
        }

        public virtual void Set(string key, bool value)
        {
            PreferencesConcrete.Set(key, value);
        }

        public void Set(string key, int value)
        {
            PreferencesConcrete.Set(key, value);
        }
    }
}
