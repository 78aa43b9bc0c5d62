/*
 * Extends the wizard contract for account creation with a lookup of step parameters by navigation
 * key.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Services.Account
{
    public interface ICreateAccountService : IWizardService
    {
        Task<WizardStepParametersConfiguration> GetStepParametersAsync(string navigationKey, CancellationToken cancellationToken);
    }
}
