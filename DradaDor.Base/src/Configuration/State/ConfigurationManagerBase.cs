/*
 * Keeps one lazily loaded configuration of type T per instance and makes its loading take turns.
 * GetAsync runs InitializeAsync, which takes a one-slot semaphore and asks the subclass whether a
 * reload is needed. ReadConfigurationAsync is called only when nothing is held or a reload is due,
 * and its result is stored in Configuration for GetAsync to return. CheckConfigurationConsistency
 * runs after each fresh read, and Cleanup drops the held value so the next GetAsync reads again.
 */
#nullable enable

namespace DradaDor.Base.Configuration.State
{
    using global::DradaDor.Base.Configuration.Exceptions;
    using global::DradaDor.Base.Configuration.Reader;
    using global::DradaDor.Base.Services.Configuration.State;
    using global::DradaDor.Models.Configuration;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public abstract class ConfigurationManagerBase<T>
        where T : class
    {
        /// <summary>
        /// Initial count 1, so only one caller at a time can decide on and perform a read.
        /// </summary>
        private readonly SemaphoreSlim _semaphoreSlim;
        protected T? Configuration { get; private set; }
        protected IConfigurationReader Reader { get; }

        protected ConfigurationManagerBase(IConfigurationReader configurationReader)
        {
            Reader = configurationReader;
            _semaphoreSlim = new SemaphoreSlim(1);
        }

        public async Task<T> GetAsync(CancellationToken cancellationToken, ConfigurationSource source = ConfigurationSource.Cache)
        {
            await InitializeAsync(source, cancellationToken).ConfigureAwait(false);

            // Throws when the read produced null or Cleanup cleared the value after
            // initialization.
            var result = Configuration ?? throw new ConfigurationException("Configuration", "Configuration is not initialized yet");
            return result;
        }

        protected abstract Task<T> ReadConfigurationAsync(ConfigurationSource source, CancellationToken cancellationToken);
        protected virtual void CheckConfigurationConsistency() { }

        private async Task InitializeAsync(ConfigurationSource source, CancellationToken cancellationToken)
        {
            if (source == ConfigurationSource.NewConfiguration && Configuration != null)
            {
                return;
            }

            await _semaphoreSlim.WaitAsync(cancellationToken).ConfigureAwait(false);

            try
            {
                // Cancellation is rechecked after the lock is taken, so a token cancelled while
                // waiting does not start a read; inside the try, the lock is still released.
                cancellationToken.ThrowIfCancellationRequested();

                // With no held value a read always happens, even when the subclass reports that no
                // reload is needed.
                if (!await IsConfigurationReloadNeededAsync(cancellationToken).ConfigureAwait(false) && Configuration != null)
                {
                    return;
                }

                var config = await Task.Run(() => ReadConfigurationAsync(source, cancellationToken), cancellationToken).ConfigureAwait(false);

                Configuration = config;
            }
            catch (ConfigurationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Other failures inside the try, including the OperationCanceledException from the
                // check above, are wrapped in a ConfigurationException; a cancellation during
                // WaitAsync happens before the try and is not wrapped.
                throw new ConfigurationException(ex, null);
            }
            finally
            {
                _semaphoreSlim.Release();
            }

            // Reached only after a read, not on the early return, and after the lock is released.
            CheckConfigurationConsistency();
        }

        protected abstract Task<bool> IsConfigurationReloadNeededAsync(CancellationToken cancellationToken);

        public void Cleanup()
        {
            Configuration = null;
        }
    }
}
