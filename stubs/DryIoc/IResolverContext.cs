// Stand-in for DryIoc's IResolverContext: the container or an open scope, as handed to factories.
using System;

namespace DryIoc
{
    public interface IResolverContext : IDisposable
    {
        TService Resolve<TService>();

        TService Resolve<TService>(object serviceKey);
    }
}
