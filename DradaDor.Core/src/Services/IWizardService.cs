/*
 * Declares a step-by-step wizard addressed by string step types. It gives the count, index and
 * progress for each step, next and previous step lookup, and per-step validators, URLs and
 * modules. It also has a back-navigation skip rule and an API call paired with ShouldCallApiAsync.
 * Step parameters are stored synchronously with AddParameter and read back either as a string or
 * as an object. They are cleared per step with ClearParameterForStep or all together with Clear.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Services
{
    public interface IWizardService
    {
        bool IsStepsProgressVisible { get; }
        Task<int> GetStepsCountAsync(CancellationToken cancellationToken);
        Task<int> GetStepIndexAsync(string stepType, CancellationToken cancellationToken);
        Task<int> GetStepsProgressAsync(string stepType, CancellationToken cancellationToken);
        Task<string> GetNextStepTypeAsync(string currentStepType, CancellationToken cancellationToken);
        Task<string> GetPreviousStepTypeAsync(string currentStepType, CancellationToken cancellationToken);
        Task<IEnumerable<IValidator>> GetValidatorForStepAsync(string stepType, CancellationToken cancellationToken);
        Task<string> GetUrlForStepAsync(string step, CancellationToken cancellationToken);
        void AddParameter(string step, object newParameter);
        string GetParameter(string step);
        void ClearParameterForStep(string step);
        Task<bool> IsSensitiveDataAsync(string step, CancellationToken cancellationToken);
        void Clear();
        Task<bool> ShouldCallApiAsync(string step, CancellationToken cancellationToken);
        Task CallWizardApiAsync(CancellationToken cancellationToken);
        Task<IList<StepModule>> GetStepModulesForStepAsync(string step, CancellationToken cancellationToken);
        /// <summary>
        /// Takes no step, so the implementation tracks which step was last.
        /// </summary>
        string GetLastStep();
        object GetParameterObject(string step);
        Task<bool> ShouldSkipPageOnNavigateBackAsync(string currentStep, CancellationToken cancellationToken);
    }
}
