/*
 * Registers DealsViewModel with the container through RegisterScope; this is the only registration
 * the module makes.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Core.Modules.OpenUrlPage;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Deals;

namespace DradaDor.Core.Modules.Deals;

/// <summary>
/// Defines the <see cref="DealsModule" />.
/// </summary>
public class DealsModule : ModuleBase
{
    /// <inheritdoc/>
    public override void RegisterViewModels(IContainer container)
    {
        container.RegisterScope<DealsViewModel>();
    }
}
