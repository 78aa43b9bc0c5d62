using System;

namespace DradaDor.Base.Bootstrap
{
    /// <summary>
    /// Registrations with one keyed constructor parameter, the form the modules call; name is the
    /// registration key.
    /// </summary>
    public static class ContainerExtensions
    {
        /// <summary>
        /// The constructor parameter of the given type is resolved with the given key.
        /// </summary>
        public static void RegisterScope<TImplementation>(this IContainer container, (Type type, object key) overrideParams)
            where TImplementation : class
            => container.RegisterScope<TImplementation>(subDependenciesKeys: new[] { overrideParams });

        public static void RegisterScope<TInterface, TImplementation>(this IContainer container, object key, (Type type, object key) subDependencyKey)
            where TInterface : class
            where TImplementation : class, TInterface
            => container.RegisterScope<TInterface, TImplementation>(key, new[] { subDependencyKey });

        public static void RegisterScopeIfNeeded<TImplementation>(this IContainer container, (Type type, object key) parameters)
            where TImplementation : class
            => container.RegisterScopeIfNeeded<TImplementation>(subDependenciesKeys: new[] { parameters });

        public static void RegisterSingleton<TInterface, TImplementation>(this IContainer container, string name)
            where TInterface : class
            where TImplementation : class, TInterface
            => container.RegisterSingleton<TInterface, TImplementation>(key: name);
    }
}
