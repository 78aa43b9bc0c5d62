/*
 * Wraps a DryIoc container behind the program's IContainer interface and exposes one shared
 * instance through Current. Registrations come in three lifetimes (singleton, transient, scoped),
 * each with a replacing form, a keep-first IfNeeded form, a delegate form and a keyed-factory
 * form, and all of them forward straight to the inner container. GenerateMadeOf turns an optional
 * list of (type, key) pairs into constructor-parameter rules, so a registration can pick keyed
 * dependencies. Services are resolved either from the root container or through a ContainerScope
 * returned by BeginScope, which owns its scoped instances until it is disposed.
 */
using DryIoc;
using DradaDor.Base.Services;

namespace DradaDor.Base.Bootstrap
{
    public class Container : IContainer
    {
        /// <summary>
        /// Process-wide container, created the first time the type is used. The setter lets another
        /// IContainer take its place; registrations made on the previous instance are not copied
        /// across, so code reading Current afterwards sees only what was registered on the new one.
        /// </summary>
        public static IContainer Current { get; set; } = new Container();

        /// <summary>
        /// Inner DryIoc container that holds every registration made through this wrapper; scopes
        /// from BeginScope are opened on it.
        /// </summary>
        private readonly DryIoc.Container _container;

        public Container()
        {
            // WithTrackingDisposableTransients makes the container keep disposable transient
            // instances, so they are disposed with the scope or container that resolved them.
            // WithoutFastExpressionCompiler makes DryIoc compile its resolution expressions with
            // the standard System.Linq.Expressions compiler instead of its bundled fast compiler.
            _container = new DryIoc.Container(rules => rules.WithTrackingDisposableTransients().WithoutFastExpressionCompiler());
        }

        #region Singleton

        /// <summary>
        /// Registers TImplementation as a singleton for TInterface. IfAlreadyRegistered.Replace
        /// means a later call with the same service type and key overwrites the earlier
        /// registration, so the last one wins; a null key gives the default, unkeyed registration.
        /// </summary>
        public void RegisterSingleton<TInterface, TImplementation>(object key = null, (System.Type type, object key)[] subDependenciesKeys = null)
            where TInterface : class
            where TImplementation : class, TInterface
        {
            _container.Register<TInterface, TImplementation>(Reuse.Singleton, GenerateMadeOf(subDependenciesKeys), ifAlreadyRegistered: IfAlreadyRegistered.Replace, serviceKey: key);
        }
        /// <summary>
        /// Registers the concrete type as its own service type, so callers resolve it by
        /// TImplementation rather than by an interface.
        /// </summary>
        public void RegisterSingleton<TImplementation>(object key = null, (System.Type type, object key)[] subDependenciesKeys = null)
            where TImplementation : class
        {
            _container.Register<TImplementation>(Reuse.Singleton, GenerateMadeOf(subDependenciesKeys), ifAlreadyRegistered: IfAlreadyRegistered.Replace, serviceKey: key);
        }

        /// <summary>
        /// Delegate form: creator runs when the service is first resolved, and singleton reuse
        /// keeps its result for later resolutions. No constructor-parameter rules apply because the
        /// delegate builds the instance itself.
        /// </summary>
        public void RegisterSingleton<TService>(System.Func<TService> creator, object key = null)
            where TService : class
        {
            _container.RegisterDelegate(creator, Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Replace, serviceKey: key);
        }

        /// <summary>
        /// IfNeeded variants use IfAlreadyRegistered.Keep, which ignores this call when the service
        /// type and key already have a registration, so the first one wins. Example:
        /// RegisterSingletonIfNeeded&lt;IA, A1&gt;() followed by RegisterSingletonIfNeeded&lt;IA,
        /// A2&gt;() resolves IA as A1, while plain RegisterSingleton in the same order would
        /// resolve A2.
        /// </summary>
        public void RegisterSingletonIfNeeded<TService, TImplementation>(object key = null, (System.Type type, object key)[] subDependenciesKeys = null)
            where TService : class
            where TImplementation : class, TService
        {
            _container.Register<TService, TImplementation>(Reuse.Singleton, GenerateMadeOf(subDependenciesKeys), ifAlreadyRegistered: IfAlreadyRegistered.Keep, serviceKey: key);
        }
        public void RegisterSingletonIfNeeded<TImplementation>(object key = null, (System.Type type, object key)[] subDependenciesKeys = null)
            where TImplementation : class
        {
            _container.Register<TImplementation>(Reuse.Singleton, GenerateMadeOf(subDependenciesKeys), ifAlreadyRegistered: IfAlreadyRegistered.Keep, serviceKey: key);
        }
        public void RegisterSingletonIfNeeded<TService>(System.Func<TService> creator, object key = null)
            where TService : class
        {
            _container.RegisterDelegate(creator, Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Keep, serviceKey: key);
        }

        /// <summary>
        /// Registers IFactory&lt;TService&gt; as a singleton ContainerFactory. On GetAsync it
        /// resolves T, passes T to keyResolver to compute a service key, and resolves TService
        /// under that key. The factory has no service key, so each TService has one
        /// IFactory&lt;TService&gt;, and any later factory registration for the same TService
        /// replaces it, whatever its lifetime.
        /// </summary>
        public void RegisterSingletonFactory<TService, T>(System.Func<T, System.Threading.CancellationToken, System.Threading.Tasks.Task<object>> keyResolver)
        {
            _container.Register<IFactory<TService>, ContainerFactory<TService, T>>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
            // The key resolver cannot be a constructor argument, so an initializer injects it
            // after construction. Each call adds another initializer; one written for a different
            // ContainerFactory shape skips the replaced implementation.
            _container.RegisterInitializer<IFactory<TService>>((service, resolver) => { if (service is ContainerFactory<TService, T> factory) factory.KeyResolver = keyResolver; }, null);
        }
        /// <summary>
        /// Works like the single-dependency form but resolves T1 and T2 for the key resolver. The
        /// pattern variable has the three-parameter class type, so the assignment sets that class's
        /// own KeyResolver, which hides the base property and is the one its GetKeyAsync reads.
        /// </summary>
        public void RegisterSingletonFactory<TService, T1, T2>(System.Func<T1, T2, System.Threading.CancellationToken, System.Threading.Tasks.Task<object>> keyResolver)
        {
            _container.Register<IFactory<TService>, ContainerFactory<TService, T1, T2>>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
            _container.RegisterInitializer<IFactory<TService>>((service, resolver) => { if (service is ContainerFactory<TService, T1, T2> factory) factory.KeyResolver = keyResolver; }, null);
        }
        public void RegisterSingletonFactory<TService, T1, T2, T3>(System.Func<T1, T2, T3, System.Threading.CancellationToken, System.Threading.Tasks.Task<object>> keyResolver)
        {
            _container.Register<IFactory<TService>, ContainerFactory<TService, T1, T2, T3>>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
            _container.RegisterInitializer<IFactory<TService>>((service, resolver) => { if (service is ContainerFactory<TService, T1, T2, T3> factory) factory.KeyResolver = keyResolver; }, null);
        }

        #endregion

        #region Transient

        /// <summary>
        /// Transient reuse builds a new instance on every resolution; disposable ones are still
        /// tracked because of the rule set in the constructor.
        /// </summary>
        public void RegisterTransient<TInterface, TImplementation>(object key = null, (System.Type type, object key)[] subDependenciesKeys = null)
            where TInterface : class
            where TImplementation : class, TInterface
        {
            _container.Register<TInterface, TImplementation>(Reuse.Transient, GenerateMadeOf(subDependenciesKeys), ifAlreadyRegistered: IfAlreadyRegistered.Replace, serviceKey: key);
        }
        public void RegisterTransient<TImplementation>(object key = null, (System.Type type, object key)[] subDependenciesKeys = null)
            where TImplementation : class
        {
            _container.Register<TImplementation>(Reuse.Transient, GenerateMadeOf(subDependenciesKeys), ifAlreadyRegistered: IfAlreadyRegistered.Replace, serviceKey: key);
        }
        public void RegisterTransient<TService>(System.Func<TService> creator, object key = null)
            where TService : class
        {
            _container.RegisterDelegate(creator, Reuse.Transient, ifAlreadyRegistered: IfAlreadyRegistered.Replace, serviceKey: key);
        }

        public void RegisterTransientIfNeeded<TService, TImplementation>(object key = null, (System.Type type, object key)[] subDependenciesKeys = null)
            where TService : class
            where TImplementation : class, TService
        {
            _container.Register<TService, TImplementation>(Reuse.Transient, GenerateMadeOf(subDependenciesKeys), ifAlreadyRegistered: IfAlreadyRegistered.Keep, serviceKey: key);
        }
        public void RegisterTransientIfNeeded<TImplementation>(object key = null, (System.Type type, object key)[] subDependenciesKeys = null)
            where TImplementation : class
        {
            _container.Register<TImplementation>(Reuse.Transient, GenerateMadeOf(subDependenciesKeys), ifAlreadyRegistered: IfAlreadyRegistered.Keep, serviceKey: key);
        }
        public void RegisterTransientIfNeeded<TService>(System.Func<TService> creator, object key = null)
            where TService : class
        {
            _container.RegisterDelegate(creator, Reuse.Transient, ifAlreadyRegistered: IfAlreadyRegistered.Keep, serviceKey: key);
        }

        /// <summary>
        /// Transient variant: every resolution of IFactory&lt;TService&gt; builds a new
        /// ContainerFactory, and the initializer sets its KeyResolver before the factory is
        /// returned.
        /// </summary>
        public void RegisterTransientFactory<TService, T>(System.Func<T, System.Threading.CancellationToken, System.Threading.Tasks.Task<object>> keyResolver)
        {
            _container.Register<IFactory<TService>, ContainerFactory<TService, T>>(Reuse.Transient, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
            _container.RegisterInitializer<IFactory<TService>>((service, resolver) => { if (service is ContainerFactory<TService, T> factory) factory.KeyResolver = keyResolver; }, null);
        }
        public void RegisterTransientFactory<TService, T1, T2>(System.Func<T1, T2, System.Threading.CancellationToken, System.Threading.Tasks.Task<object>> keyResolver)
        {
            _container.Register<IFactory<TService>, ContainerFactory<TService, T1, T2>>(Reuse.Transient, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
            _container.RegisterInitializer<IFactory<TService>>((service, resolver) => { if (service is ContainerFactory<TService, T1, T2> factory) factory.KeyResolver = keyResolver; }, null);
        }
        public void RegisterTransientFactory<TService, T1, T2, T3>(System.Func<T1, T2, T3, System.Threading.CancellationToken, System.Threading.Tasks.Task<object>> keyResolver)
        {
            _container.Register<IFactory<TService>, ContainerFactory<TService, T1, T2, T3>>(Reuse.Transient, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
            _container.RegisterInitializer<IFactory<TService>>((service, resolver) => { if (service is ContainerFactory<TService, T1, T2, T3> factory) factory.KeyResolver = keyResolver; }, null);
        }

        #endregion

        #region Scope

        /// <summary>
        /// Scoped reuse gives one instance per scope, so these services are meant to be resolved
        /// through the ContainerScope returned by BeginScope.
        /// </summary>
        public void RegisterScope<TInterface, TImplementation>(object key = null, (System.Type type, object key)[] subDependenciesKeys = null)
            where TInterface : class
            where TImplementation : class, TInterface
        {
            _container.Register<TInterface, TImplementation>(Reuse.Scoped, GenerateMadeOf(subDependenciesKeys), ifAlreadyRegistered: IfAlreadyRegistered.Replace, serviceKey: key);
        }
        public void RegisterScope<TImplementation>(object key = null, (System.Type type, object key)[] subDependenciesKeys = null)
            where TImplementation : class
        {
            _container.Register<TImplementation>(Reuse.Scoped, GenerateMadeOf(subDependenciesKeys), ifAlreadyRegistered: IfAlreadyRegistered.Replace, serviceKey: key);
        }
        public void RegisterScope<TService>(System.Func<TService> creator, object key = null)
            where TService : class
        {
            _container.RegisterDelegate(creator, Reuse.Scoped, ifAlreadyRegistered: IfAlreadyRegistered.Replace, serviceKey: key);
        }

        public void RegisterScopeIfNeeded<TService, TImplementation>(object key = null, (System.Type type, object key)[] subDependenciesKeys = null)
            where TService : class
            where TImplementation : class, TService
        {
            _container.Register<TService, TImplementation>(Reuse.Scoped, GenerateMadeOf(subDependenciesKeys), ifAlreadyRegistered: IfAlreadyRegistered.Keep, serviceKey: key);
        }
        public void RegisterScopeIfNeeded<TImplementation>(object key = null, (System.Type type, object key)[] subDependenciesKeys = null)
            where TImplementation : class
        {
            _container.Register<TImplementation>(Reuse.Scoped, GenerateMadeOf(subDependenciesKeys), ifAlreadyRegistered: IfAlreadyRegistered.Keep, serviceKey: key);
        }
        public void RegisterScopeIfNeeded<TService>(System.Func<TService> creator, object key = null)
            where TService : class
        {
            _container.RegisterDelegate(creator, Reuse.Scoped, ifAlreadyRegistered: IfAlreadyRegistered.Keep, serviceKey: key);
        }

        /// <summary>
        /// Scoped variant: each scope gets its own ContainerFactory, and the initializer sets
        /// KeyResolver on each new one.
        /// </summary>
        public void RegisterScopeFactory<TService, T>(System.Func<T, System.Threading.CancellationToken, System.Threading.Tasks.Task<object>> keyResolver)
        {
            _container.Register<IFactory<TService>, ContainerFactory<TService, T>>(Reuse.Scoped, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
            _container.RegisterInitializer<IFactory<TService>>((service, resolver) => { if (service is ContainerFactory<TService, T> factory) factory.KeyResolver = keyResolver; }, null);
        }
        public void RegisterScopeFactory<TService, T1, T2>(System.Func<T1, T2, System.Threading.CancellationToken, System.Threading.Tasks.Task<object>> keyResolver)
        {
            _container.Register<IFactory<TService>, ContainerFactory<TService, T1, T2>>(Reuse.Scoped, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
            _container.RegisterInitializer<IFactory<TService>>((service, resolver) => { if (service is ContainerFactory<TService, T1, T2> factory) factory.KeyResolver = keyResolver; }, null);
        }
        public void RegisterScopeFactory<TService, T1, T2, T3>(System.Func<T1, T2, T3, System.Threading.CancellationToken, System.Threading.Tasks.Task<object>> keyResolver)
        {
            _container.Register<IFactory<TService>, ContainerFactory<TService, T1, T2, T3>>(Reuse.Scoped, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
            _container.RegisterInitializer<IFactory<TService>>((service, resolver) => { if (service is ContainerFactory<TService, T1, T2, T3> factory) factory.KeyResolver = keyResolver; }, null);
        }

        #endregion

        /// <summary>
        /// Builds the constructor-parameter rules for a registration. Returning null leaves
        /// DryIoc's default parameter selection in place. Otherwise each (type, key) pair is
        /// chained onto the selector, so a parameter of that type is resolved under that service
        /// key. Example: [(typeof(IStore), "remote")] resolves a constructor parameter of type
        /// IStore as Resolve&lt;IStore&gt;("remote"), and all other parameters resolve as usual.
        /// </summary>
        private Made GenerateMadeOf((System.Type type, object key)[] subDependenciesKeys = null)
        {
            if (subDependenciesKeys is null || subDependenciesKeys.Length is 0)
                return null;

            var parameterSelector = Parameters.Of;
            foreach (var (type, key) in subDependenciesKeys)
            {
                parameterSelector = Parameters.Type(parameterSelector, type, serviceKey: key);
            }

            return Made.Of(parameters: parameterSelector);
        }

        /// <summary>
        /// Removes the registration made under this type as the service type, so a service
        /// registered as &lt;TInterface, TImplementation&gt; is removed by passing TInterface.
        /// </summary>
        public void Unregister<TImplementation>()
            where TImplementation : class
        {
            _container.Unregister<TImplementation>();
        }

        /// <summary>
        /// Resolves the default, unkeyed registration from the root container; DryIoc throws when
        /// nothing is registered for TService.
        /// </summary>
        public TService Resolve<TService>()
        {
            return _container.Resolve<TService>();
        }

        /// <summary>
        /// Resolves the registration made with this service key, such as a key given to a Register
        /// call or one produced by a factory's key resolver.
        /// </summary>
        public TService Resolve<TService>(object key)
        {
            return _container.Resolve<TService>(key);
        }

        /// <summary>
        /// Opens a new DryIoc scope on the root container. The caller owns the returned scope and
        /// disposes it to release the scoped instances and tracked disposable transients resolved
        /// in it.
        /// </summary>
        public IContainerScope BeginScope()
        {
            return new ContainerScope(_container.OpenScope());
        }
    }
}
