/*
 * Wraps one opened DryIoc resolver context so callers resolve scoped services through it;
 * disposing the wrapper disposes that context and the instances it holds.
 */
using DryIoc;

namespace DradaDor.Base.Bootstrap
{
    public class ContainerScope : IContainerScope
    {
        public DryIoc.IResolverContext Context { get; }

        internal ContainerScope(DryIoc.IResolverContext context)
        {
            Context = context;
        }
        public TService Resolve<TService>()
        {
            return Context.Resolve<TService>();
        }
        public TService Resolve<TService>(object key)
        {
            return Context.Resolve<TService>(key);
        }

        public void Dispose()
        {
            Context.Dispose();
        }
    }
}
