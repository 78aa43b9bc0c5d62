/*
 * Dependency-injection container contract with singleton, transient and scoped registrations. Each
 * can map an interface to an implementation or register an implementation alone, optionally under
 * a key. subDependenciesKeys pairs a dependency type with the key to use for it. Resolve reads
 * from the container itself, and BeginScope returns a disposable IContainerScope with its own
 * Resolve.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Bootstrap
{
    public interface IContainer
    {
        void RegisterSingleton<TInterface, TImplementation>(object? key = null, (Type type, object key)[]? subDependenciesKeys = null)
            where TInterface : class
            where TImplementation : class, TInterface;

        void RegisterSingleton<TImplementation>(object? key = null, (Type type, object key)[]? subDependenciesKeys = null)
            where TImplementation : class;

        /// <summary>
        /// Registers a singleton built by the given creator delegate instead of by the container
        /// constructing a type.
        /// </summary>
        void RegisterSingleton<TService>(Func<TService> creator, object? key = null)
            where TService : class;

        void RegisterTransient<TInterface, TImplementation>(object? key = null, (Type type, object key)[]? subDependenciesKeys = null)
            where TInterface : class
            where TImplementation : class, TInterface;

        void RegisterTransient<TImplementation>(object? key = null, (Type type, object key)[]? subDependenciesKeys = null)
            where TImplementation : class;

        /// <summary>
        /// Registers a transient for TService whose key is computed asynchronously from a T value.
        /// </summary>
        void RegisterTransientFactory<TService, T>(Func<T, CancellationToken, Task<object>> keyResolver);

        void RegisterScope<TInterface, TImplementation>(object? key = null, (Type type, object key)[]? subDependenciesKeys = null)
            where TInterface : class
            where TImplementation : class, TInterface;

        void RegisterScope<TImplementation>(object? key = null, (Type type, object key)[]? subDependenciesKeys = null)
            where TImplementation : class;

        void RegisterScopeIfNeeded<TImplementation>(object? key = null, (Type type, object key)[]? subDependenciesKeys = null)
            where TImplementation : class;

        TService Resolve<TService>();

        IContainerScope BeginScope();
    }

    public interface IContainerScope : IDisposable
    {
        TService Resolve<TService>();
    }
}
