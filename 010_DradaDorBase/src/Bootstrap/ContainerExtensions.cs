using System;

namespace DradaDor.Base.Bootstrap
{
    /// <summary>
    /// Registrations with one keyed constructor parameter, the form the modules call.
    /// </summary>
    public static class ContainerExtensions
    {
        /// <summary>
        /// The constructor parameter of the given type is resolved with the given key.
        /// </summary>
        public static void RegisterScope<TImplementation>(this IContainer container, (Type type, object key) overrideParams)
            where TImplementation : class
            => container.RegisterScope<TImplementation>(subDependenciesKeys: new[] { overrideParams });
    }
}
