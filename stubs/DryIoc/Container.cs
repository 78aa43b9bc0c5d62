// Stand-in for DryIoc's Container: a small working container. Registrations are keyed by service
// type and optional service key; instances are built through the implementation's public
// constructor, each parameter resolved by its type (or the key a Made rule gives it).
// Singletons live once per container, scoped instances once per open scope, transients are new on
// every resolve. A missing registration throws ContainerException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DryIoc
{
    public class Container : IResolverContext
    {
        private readonly object _lock = new object();
        private readonly Dictionary<(Type ServiceType, object ServiceKey), Registration> _registrations = new Dictionary<(Type, object), Registration>();
        private readonly List<Initializer> _initializers = new List<Initializer>();
        private readonly InstanceStore _singletons = new InstanceStore();
        private readonly Rules _rules;
        private bool _disposed;

        public Container(Func<Rules, Rules> configure = null)
        {
            _rules = configure is null ? Rules.Default : configure(Rules.Default);
        }

        public void Register<TService, TImplementation>(IReuse reuse, Made made = null, IfAlreadyRegistered ifAlreadyRegistered = IfAlreadyRegistered.Replace, object serviceKey = null)
            where TImplementation : TService
        {
            AddRegistration(new Registration(typeof(TService), typeof(TImplementation), null, reuse, made), ifAlreadyRegistered, serviceKey);
        }

        public void Register<TImplementation>(IReuse reuse, Made made = null, IfAlreadyRegistered ifAlreadyRegistered = IfAlreadyRegistered.Replace, object serviceKey = null)
        {
            AddRegistration(new Registration(typeof(TImplementation), typeof(TImplementation), null, reuse, made), ifAlreadyRegistered, serviceKey);
        }

        public void RegisterDelegate<TService>(Func<TService> factory, IReuse reuse, IfAlreadyRegistered ifAlreadyRegistered = IfAlreadyRegistered.Replace, object serviceKey = null)
        {
            if (factory is null)
                throw new ArgumentNullException(nameof(factory));

            AddRegistration(new Registration(typeof(TService), null, () => factory(), reuse, null), ifAlreadyRegistered, serviceKey);
        }

        /// <summary>
        /// Runs <paramref name="initialize"/> on every new instance that is a <typeparamref name="TTarget"/>,
        /// right after it is built; initializers add up and run in registration order.
        /// </summary>
        public void RegisterInitializer<TTarget>(Action<TTarget, IResolverContext> initialize, Func<Type, bool> condition = null)
        {
            if (initialize is null)
                throw new ArgumentNullException(nameof(initialize));

            lock (_lock)
            {
                ThrowIfDisposed();
                _initializers.Add(new Initializer(typeof(TTarget), condition, (instance, context) => initialize((TTarget)instance, context)));
            }
        }

        public void Unregister<TService>(object serviceKey = null)
        {
            lock (_lock)
            {
                if (_registrations.Remove((typeof(TService), serviceKey), out var registration))
                    _singletons.Forget(registration);
            }
        }

        public TService Resolve<TService>() => (TService)Resolve(typeof(TService), null, null);

        public TService Resolve<TService>(object serviceKey) => (TService)Resolve(typeof(TService), serviceKey, null);

        public IResolverContext OpenScope()
        {
            lock (_lock)
            {
                ThrowIfDisposed();
                return new Scope(this);
            }
        }

        public void Dispose()
        {
            lock (_lock)
            {
                if (_disposed)
                    return;

                _disposed = true;
                _registrations.Clear();
                _initializers.Clear();
            }

            _singletons.Dispose();
        }

        private void AddRegistration(Registration registration, IfAlreadyRegistered ifAlreadyRegistered, object serviceKey)
        {
            if (registration.ImplementationType != null && (registration.ImplementationType.IsAbstract || registration.ImplementationType.IsInterface))
                throw new ContainerException($"Unable to register {registration.ServiceType}: its implementation {registration.ImplementationType} is abstract.");

            lock (_lock)
            {
                ThrowIfDisposed();
                var id = (registration.ServiceType, serviceKey);
                if (_registrations.TryGetValue(id, out var existing))
                {
                    if (ifAlreadyRegistered == IfAlreadyRegistered.Keep)
                        return;

                    _singletons.Forget(existing);
                }

                _registrations[id] = registration;
            }
        }

        internal object Resolve(Type serviceType, object serviceKey, Scope scope)
        {
            lock (_lock)
            {
                ThrowIfDisposed();
                if (scope != null && scope.IsDisposed)
                    throw new ContainerException($"Unable to resolve {Describe(serviceType, serviceKey)}: the scope is disposed.");

                if (!_registrations.TryGetValue((serviceType, serviceKey), out var registration))
                    throw new ContainerException($"Unable to resolve {Describe(serviceType, serviceKey)}: it is not registered.");

                return GetOrCreate(registration, scope, new List<Registration>());
            }
        }

        private object GetOrCreate(Registration registration, Scope scope, List<Registration> path)
        {
            if (registration.Reuse == Reuse.Singleton)
            {
                if (_singletons.TryGet(registration, out var singleton))
                    return singleton;

                // A singleton and what it depends on are built in the container, outside any scope.
                singleton = Create(registration, null, path);
                _singletons.Add(registration, singleton);
                return singleton;
            }

            if (registration.Reuse == Reuse.Scoped)
            {
                if (scope is null)
                    throw new ContainerException($"Unable to resolve {Describe(registration.ServiceType, null)} with scoped reuse: no scope is open.");

                if (scope.Store.TryGet(registration, out var scoped))
                    return scoped;

                scoped = Create(registration, scope, path);
                scope.Store.Add(registration, scoped);
                return scoped;
            }

            var transient = Create(registration, scope, path);
            if (_rules.TrackingDisposableTransients)
                (scope?.Store ?? _singletons).Track(transient);

            return transient;
        }

        private object Create(Registration registration, Scope scope, List<Registration> path)
        {
            if (path.Contains(registration))
                throw new ContainerException($"Recursive dependency: {string.Join(" -> ", path.Select(r => r.ServiceType.Name))} -> {registration.ServiceType.Name}.");

            path.Add(registration);
            try
            {
                var instance = registration.Factory != null
                    ? registration.Factory()
                    : Construct(registration, scope, path);

                IResolverContext context = (IResolverContext)scope ?? this;
                foreach (var initializer in _initializers.ToArray())
                {
                    if (instance != null && initializer.Target.IsInstanceOfType(instance) && (initializer.Condition is null || initializer.Condition(registration.ServiceType)))
                        initializer.Initialize(instance, context);
                }

                return instance;
            }
            finally
            {
                path.RemoveAt(path.Count - 1);
            }
        }

        private object Construct(Registration registration, Scope scope, List<Registration> path)
        {
            var type = registration.ImplementationType;
            var constructors = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance);
            if (constructors.Length == 0)
                throw new ContainerException($"Unable to resolve {type}: it has no public constructor.");

            // With several constructors the one with the most parameters that can all be resolved is used.
            var constructor = constructors.Length == 1
                ? constructors[0]
                : constructors.OrderByDescending(c => c.GetParameters().Length)
                    .FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p, registration.Made)))
                  ?? throw new ContainerException($"Unable to resolve {type}: none of its constructors has resolvable parameters.");

            var arguments = constructor.GetParameters().Select(p => ResolveParameter(p, registration.Made, scope, path, type)).ToArray();
            return constructor.Invoke(BindingFlags.DoNotWrapExceptions, null, arguments, null);
        }

        private bool CanResolve(ParameterInfo parameter, Made made)
        {
            var keyed = TryGetParameterKey(parameter, made, out var key);
            return (!keyed && parameter.ParameterType == typeof(IResolverContext))
                || _registrations.ContainsKey((parameter.ParameterType, key))
                || parameter.HasDefaultValue
                || IsCollection(parameter.ParameterType, out _);
        }

        private static bool IsCollection(Type type, out Type itemType)
        {
            itemType = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>) ? type.GetGenericArguments()[0] : null;
            return itemType != null;
        }

        private object ResolveParameter(ParameterInfo parameter, Made made, Scope scope, List<Registration> path, Type owner)
        {
            var keyed = TryGetParameterKey(parameter, made, out var key);
            if (!keyed && parameter.ParameterType == typeof(IResolverContext))
                return (object)scope ?? this;

            if (_registrations.TryGetValue((parameter.ParameterType, key), out var registration))
                return GetOrCreate(registration, scope, path);

            // A collection of a service is every registration of it, keyed or not.
            if (IsCollection(parameter.ParameterType, out var itemType))
            {
                var items = _registrations.Where(r => r.Key.Item1 == itemType).Select(r => GetOrCreate(r.Value, scope, path)).ToArray();
                var array = Array.CreateInstance(itemType, items.Length);
                items.CopyTo(array, 0);
                return array;
            }

            if (parameter.HasDefaultValue)
                return parameter.DefaultValue;

            throw new ContainerException($"Unable to resolve {Describe(parameter.ParameterType, key)} as parameter \"{parameter.Name}\" of {owner}: it is not registered.");
        }

        private static bool TryGetParameterKey(ParameterInfo parameter, Made made, out object key)
        {
            key = null;
            return made?.Parameters != null && made.Parameters.TryGetKey(parameter.ParameterType, out key);
        }

        private void ThrowIfDisposed()
        {
            if (_disposed)
                throw new ContainerException("The container is disposed.");
        }

        private static string Describe(Type serviceType, object serviceKey)
        {
            return serviceKey is null ? serviceType.ToString() : $"{serviceType} with service key {serviceKey}";
        }

        private sealed class Registration
        {
            public Registration(Type serviceType, Type implementationType, Func<object> factory, IReuse reuse, Made made)
            {
                ServiceType = serviceType;
                ImplementationType = implementationType;
                Factory = factory;
                Reuse = reuse ?? DryIoc.Reuse.Transient;
                Made = made;
            }

            public Type ServiceType { get; }
            public Type ImplementationType { get; }
            public Func<object> Factory { get; }
            public IReuse Reuse { get; }
            public Made Made { get; }
        }

        private sealed class Initializer
        {
            public Initializer(Type target, Func<Type, bool> condition, Action<object, IResolverContext> initialize)
            {
                Target = target;
                Condition = condition;
                Initialize = initialize;
            }

            public Type Target { get; }
            public Func<Type, bool> Condition { get; }
            public Action<object, IResolverContext> Initialize { get; }
        }

        /// <summary>Instances kept by a container or a scope, and the disposables it must dispose.</summary>
        internal sealed class InstanceStore
        {
            private readonly Dictionary<object, object> _instances = new Dictionary<object, object>();
            private readonly List<IDisposable> _disposables = new List<IDisposable>();
            private bool _disposed;

            public bool TryGet(object registration, out object instance) => _instances.TryGetValue(registration, out instance);

            public void Add(object registration, object instance)
            {
                _instances[registration] = instance;
                Track(instance);
            }

            public void Forget(object registration) => _instances.Remove(registration);

            public void Track(object instance)
            {
                if (instance is IDisposable disposable && !_disposables.Contains(disposable))
                    _disposables.Add(disposable);
            }

            public void Dispose()
            {
                IDisposable[] disposables;
                lock (this)
                {
                    if (_disposed)
                        return;

                    _disposed = true;
                    disposables = _disposables.ToArray();
                    _disposables.Clear();
                    _instances.Clear();
                }

                // Last created, first disposed.
                for (var i = disposables.Length - 1; i >= 0; i--)
                    disposables[i].Dispose();
            }
        }

        internal sealed class Scope : IResolverContext
        {
            private readonly Container _container;

            public Scope(Container container)
            {
                _container = container;
            }

            internal InstanceStore Store { get; } = new InstanceStore();

            internal bool IsDisposed { get; private set; }

            public TService Resolve<TService>() => (TService)_container.Resolve(typeof(TService), null, this);

            public TService Resolve<TService>(object serviceKey) => (TService)_container.Resolve(typeof(TService), serviceKey, this);

            public void Dispose()
            {
                if (IsDisposed)
                    return;

                IsDisposed = true;
                Store.Dispose();
            }
        }
    }
}
