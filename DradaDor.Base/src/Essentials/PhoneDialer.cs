/*
 * Opens the platform phone dialer for a number, reports any failure to the event tracker, then
 * rethrows it so callers still see the original exception. The two-argument overload adds the
 * affiliate reference as an AffiliateID property only when the failure is an
 * ArgumentNullException. Other exceptions are logged with no properties.
 */
using DradaDor.Base.Services.Monitoring;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;

namespace DradaDor.Base.Essentials
{
    public class PhoneDialer : IPhoneDialer
    {
        private readonly IEventTracker _eventTracker;

        public PhoneDialer(IEventTracker eventTracker)
        {
            _eventTracker = eventTracker;
        }

        public void Open(string number, string affiliateReference)
        {
            try
            {
                Xamarin.Essentials.PhoneDialer.Open(number);
            }
            catch (ArgumentNullException ex)
            {
                // The affiliate reference is attached as given, even when it is null.
                var properties = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("AffiliateID", affiliateReference),
                };
                            
                _eventTracker.Error(ex, properties);
                // Bare throw keeps the original exception and stack trace for the caller.
                throw;
            }
            catch (FeatureNotSupportedException ex)
            {
                _eventTracker.Error(ex, null);
                throw;
            }
            catch (Exception ex)
            {
                _eventTracker.Error(ex, null);
                throw;
            }
        }

        /// <summary>
        /// Same dialing and logging, but with no affiliate context for any exception type.
        /// </summary>
        public void Open(string number)
        {
            try
            {
                Xamarin.Essentials.PhoneDialer.Open(number);
            }
            catch (Exception ex)
            {
                _eventTracker.Error(ex, null);
                throw;
            }
        }
    }
}
