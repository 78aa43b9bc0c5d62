/*
 * Implements IFactory<TService> for services registered under a service key that is decided at run
 * time. GetAsync first gets a key from a key-resolver delegate, which receives one, two or three
 * dependencies resolved from the injected resolver context, and then resolves TService under that
 * key. The Container registration methods let DryIoc build the factory and set KeyResolver
 * afterwards with an initializer, so a factory built any other way has no key resolver. The two-
 * and three-dependency classes derive from the one-dependency class and override only the
 * parameterless key lookup.
 */
using DryIoc;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Bootstrap
{
    internal partial class ContainerFactory<TService, T> : IFactory<TService>, IDisposable
    {
        /// <summary>
        /// Resolver context supplied at construction; all dependency and service resolution goes
        /// through it, and Dispose sets it to null.
        /// </summary>
        protected IResolverContext Resolver { get; private set; }
        /// <summary>
        /// Set after construction by the initializer registered in Container; while it is null, the
        /// parameterless GetKeyAsync yields a null key.
        /// </summary>
        internal Func<T, CancellationToken, Task<object>> KeyResolver { get; set; }

        public ContainerFactory(IResolverContext resolver)
        {
            Resolver = resolver;
        }

        /// <summary>
        /// Computes the key and rejects a null key with ArgumentNullException, which is also what
        /// happens when no KeyResolver was set. It then checks cancellation after the await and
        /// resolves TService under the key. Example: if the key resolver returns "FR", the result
        /// is Resolve&lt;TService&gt;("FR").
        /// </summary>
        public async Task<TService> GetAsync(CancellationToken cancellationToken)
        {
            var key = await GetKeyAsync(cancellationToken).ConfigureAwait(false);
            if (key is null)
                throw new ArgumentNullException(nameof(key));

            cancellationToken.ThrowIfCancellationRequested();
            return Resolver.Resolve<TService>(key);
        }

        /// <summary>
        /// Gets the key from the overload that takes param and resolves TService with it; unlike
        /// the parameterless form, this method does not check for a null key.
        /// </summary>
        public async Task<TService> GetAsync<TParam>(TParam param, CancellationToken cancellationToken)
        {
            var key = await this.GetKeyAsync(param, cancellationToken).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();
            return Resolver.Resolve<TService>(key);
        }

        /// <summary>
        /// Throws when Resolver is null, which is the state after Dispose, and does so before any
        /// key is computed.
        /// </summary>
        public async Task<TService> GetAsync<TParam1, TParam2>(TParam1 param1, TParam2 param2, CancellationToken cancellationToken)
        {
            if (Resolver is null)
                throw new ArgumentNullException(nameof(Resolver));

            var key = await this.GetKeyAsync(param1, param2, cancellationToken).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();
            return Resolver.Resolve<TService>(key);
        }
        /// <summary>
        /// Here the Resolver check comes after the key has been computed and cancellation has been
        /// checked.
        /// </summary>
        public async Task<TService> GetAsync<TParam1, TParam2, TParam3>(TParam1 param1, TParam2 param2, TParam3 param3, CancellationToken cancellationToken)
        {
            var key = await this.GetKeyAsync(param1, param2, param3, cancellationToken).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();
            if (Resolver is null)
                throw new ArgumentNullException(nameof(Resolver));

            return Resolver.Resolve<TService>(key);
        }
        /// <summary>
        /// Resolves T and passes it to KeyResolver; the subclasses override this to resolve two or
        /// three dependencies for their own KeyResolver.
        /// </summary>
        protected virtual Task<object> GetKeyAsync(CancellationToken cancellationToken)
        {
            if (KeyResolver is null)
                return Task.FromResult<object>(null);

            cancellationToken.ThrowIfCancellationRequested();
            return KeyResolver(Resolver.Resolve<T>(), cancellationToken);
        }
        /// <summary>
        /// Only param1 reaches the key lookup; param2 does not affect the key.
        /// </summary>
        protected virtual Task<object> GetKeyAsync<TParam1, TParam2>(TParam1 param1, TParam2 param2, CancellationToken cancellationToken)
        {
            return GetKeyAsync<TParam1>(param1, cancellationToken);
        }
        /// <summary>
        /// Only param1 is used here as well; param2 and param3 do not affect the key.
        /// </summary>
        protected virtual Task<object> GetKeyAsync<TParam1, TParam2, TParam3>(TParam1 param1, TParam2 param2, TParam3 param3, CancellationToken cancellationToken)
        {
            return GetKeyAsync<TParam1>(param1, cancellationToken);
        }
        /// <inheritdoc />
        public void Dispose()
        {
            // Disposes the resolver context it was handed and ignores any exception from it, then
            // drops the references held by this class.
            try
            {
                Resolver?.Dispose();
            }
            catch { }
            Resolver = null;
            KeyResolver = null;
        }
    }
    /// <inheritdoc />
    internal class ContainerFactory<TService, T1, T2> : ContainerFactory<TService, T1>
    {
        /// <summary>
        /// Hides the base KeyResolver with a delegate that takes two dependencies; the base
        /// property stays null on this class, and only this one is read by the override below.
        /// </summary>
        internal new Func<T1, T2, CancellationToken, Task<object>> KeyResolver { get; set; }

        /// <inheritdoc />
        public ContainerFactory(IResolverContext resolver) : base(resolver)
        { }

        /// <inheritdoc />
        protected override Task<object> GetKeyAsync(CancellationToken cancellationToken)
        {
            if (KeyResolver is null)
                return Task.FromResult<object>(null);

            cancellationToken.ThrowIfCancellationRequested();
            // Resolves T1 and then T2 from the same resolver context and passes both to the key
            // resolver.
            return KeyResolver(Resolver.Resolve<T1>(), Resolver.Resolve<T2>(), cancellationToken);
        }
    }
    /// <inheritdoc />
    internal class ContainerFactory<TService, T1, T2, T3> : ContainerFactory<TService, T1>
    {
        /// <summary>
        /// Three-dependency counterpart of the hidden property, read by the override below.
        /// </summary>
        internal new Func<T1, T2, T3, CancellationToken, Task<object>> KeyResolver { get; set; }

        /// <inheritdoc />
        public ContainerFactory(IResolverContext resolver) : base(resolver)
        { }

        /// <inheritdoc />
        protected override Task<object> GetKeyAsync(CancellationToken cancellationToken)
        {
            if (KeyResolver is null)
                return Task.FromResult<object>(null);

            cancellationToken.ThrowIfCancellationRequested();
            return KeyResolver(Resolver.Resolve<T1>(), Resolver.Resolve<T2>(), Resolver.Resolve<T3>(), cancellationToken);
        }
    }
}
