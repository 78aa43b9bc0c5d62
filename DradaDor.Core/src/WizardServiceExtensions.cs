using DradaDor.Core.Services;

namespace DradaDor.Core
{
    /// <summary>
    /// The name the add-card one-time-password step replaces its step's parameter with: an alias of
    /// AddParameter, which replaces a parameter the step already has. In the namespace that holds
    /// the view models, which call it.
    /// </summary>
    public static class WizardServiceExtensions
    {
        public static void ChangeParameterObject(this IWizardService wizardService, string step, object newParameter)
            => wizardService.AddParameter(step, newParameter);
    }
}
