using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Helpers;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Repository.Base.Wizard;

namespace DradaDor.Core.Services
{
    /// <summary>
    /// Shared wizard logic: step order, progress, navigation, validators, urls and flags are built
    /// lazily from the subclass configuration into the in-memory repository, on the first call that
    /// finds the needed collection null.
    /// </summary>
    public abstract class WizardServiceBase : IWizardService
    {
        #region Fields
        private readonly IWizardInMemoryRepository _wizardInMemoryRepository;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the origin navigation key.
        /// </summary>
        protected abstract string OriginNavigationKey { get; }

        protected ICountryTechnicalConfigurationProvider CountryTechnicalConfigurationProvider { get; }
        protected ICountryFeaturesConfigurationProvider CountryFeaturesConfigurationProvider { get; }
        public bool IsStepsProgressVisible => _wizardInMemoryRepository.IsStepProgressVisible;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="WizardServiceBase"/> class.
        /// </summary>
        /// <param name="countryTechnicalConfigurationProvider">The country configuration provider.</param>
        /// <param name="countryFeaturesConfigurationProvider">The country features configuration provider.</param>
        /// <param name="wizardWizardInMemoryRepository">The wizard in memory repository.</param>
        protected WizardServiceBase(
            ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
            ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
            IWizardInMemoryRepository wizardWizardInMemoryRepository)
        {
            CountryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;
            CountryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _wizardInMemoryRepository = wizardWizardInMemoryRepository;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the count of steps for this country configuration.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The count of steps in the configuration.</returns>
        public virtual async Task<int> GetStepsCountAsync(CancellationToken cancellationToken)
        {
            var stepsCount = 0;
            var steps = await GetStepsAsync(cancellationToken).ConfigureAwait(false);
            if(steps != null)
            {
                stepsCount = steps.Count;
            }

            return stepsCount;
        }

        /// <summary>
        /// Gets the index of the step designated by its type.
        /// </summary>
        /// <param name="stepType">The step type.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The actual index of the step designated by its type (index begin with 1).</returns>
        /// <exception cref="InvalidOperationException">When the by its type is not registered</exception>
        public async Task<int> GetStepIndexAsync(string stepType, CancellationToken cancellationToken)
        {
            var steps = await GetStepsAsync(cancellationToken).ConfigureAwait(false);
            var stepIndex = -1;
            // Steps are compared by key with Equals, so an unknown or null step type leaves the
            // index at -1 and throws below.
            for(var i = 0; i < steps.Count; i++)
            {
                if(Equals(steps[i], stepType))
                {
                    // Indexes are 1-based: the first step returns 1, which the next and previous
                    // lookups rely on.
                    stepIndex = i + 1;
                    break;
                }
            }

            if(stepIndex == -1)
            {
                throw new InvalidOperationException($"The step {stepType} is not registered for this country.");
            }

            return stepIndex;
        }

        /// <summary>
        /// Gets the current progress in the wizard flow.
        /// </summary>
        /// <param name="stepType">The step type.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The progress (-1 for not found) .</returns>
        public async Task<int> GetStepsProgressAsync(string stepType, CancellationToken cancellationToken)
        {
            var progress = -1;
            var steps = await GetStepsCountAsync(cancellationToken).ConfigureAwait(false);
            var indexofStep = await GetStepIndexAsync(stepType, cancellationToken).ConfigureAwait(false);
            // GetStepIndexAsync throws for an unknown step, so -1 is only returned when the step
            // count is zero.
            if(indexofStep != -1 && steps != 0)
            {
                // Integer percentage of the current 1-based position, for example step 2 of 3
                // gives 200 / 3 = 66 and the last step always gives 100.
                progress = (indexofStep * 100) / steps;
            }

            return progress;
        }

        /// <summary>
        /// Gets the next step type.
        /// </summary>
        /// <param name="currentStepType">The current step.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The next step type or origin step type if it does not exist.</returns>
        public async Task<string> GetNextStepTypeAsync(string currentStepType, CancellationToken cancellationToken)
        {
            var steps = await GetStepsAsync(cancellationToken).ConfigureAwait(false);
            var indexOfNextStep = await GetStepIndexAsync(currentStepType, cancellationToken).ConfigureAwait(false);

            // The 1-based index of the current step is the 0-based index of the next one; past the
            // last step the flow returns to the origin key.
            return indexOfNextStep >= steps.Count ? OriginNavigationKey : steps[indexOfNextStep];
        }

        /// <summary>
        /// Gets the previous step type.
        /// </summary>
        /// <param name="currentStepType">The current step type.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The previous step type or origin step type if it does not exist.</returns>
        public async Task<string> GetPreviousStepTypeAsync(string currentStepType, CancellationToken cancellationToken)
        {
            // A configured back-navigation target overrides the normal order.
            if(await ShouldSkipPageOnNavigateBackAsync(currentStepType, cancellationToken))
            {
                var result = string.Empty;
                // If the key is missing or the dictionary is null, the result stays an empty
                // string.
                _wizardInMemoryRepository?.BackNavigationSkips?.TryGetValue(currentStepType, out result);

                return result;
            }
            var steps = await GetStepsAsync(cancellationToken).ConfigureAwait(false);

            // The previous step's 1-based index; 0 means the current step is first.
            var indexOfPreviousStep = await GetStepIndexAsync(currentStepType, cancellationToken).ConfigureAwait(false) - 1;

            // For example, current step 3 gives 2, and steps[1] is returned; from the first step
            // the flow returns to the origin key.
            return indexOfPreviousStep > 0 ? steps[indexOfPreviousStep - 1] : OriginNavigationKey;
        }

        /// <summary>
        /// Gets the validatorsfor a specific step.
        /// </summary>
        /// <param name="stepType">The step type.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The validators for the given step.</returns>
        public async Task<IEnumerable<IValidator>> GetValidatorForStepAsync(string stepType, CancellationToken cancellationToken)
        {
            // Validators are only filled during extraction, so extraction is triggered when steps
            // have not been loaded yet.
            if(_wizardInMemoryRepository.Steps == null)
            {
                await ExtractStepsElementsFromConfigurationAsync(cancellationToken).ConfigureAwait(false);
            }

            // A step with no validators returns null rather than an empty list.
            return _wizardInMemoryRepository.Validators.TryGetValue(stepType, out var validators) ? validators : null;
        }

        /// <summary>
        /// Gets the url for a specific step.
        /// </summary>
        /// <param name="step">Name of the step.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The url for the web viewer</returns>
        public async Task<string> GetUrlForStepAsync(string step, CancellationToken cancellationToken)
        {
            if(_wizardInMemoryRepository.Steps == null)
            {
                await ExtractStepsElementsFromConfigurationAsync(cancellationToken).ConfigureAwait(false);
            }

            // Returns null for a step that has no url.
            return _wizardInMemoryRepository.Urls.TryGetValue(step, out var result) ? result : null;
        }

        /// <summary>
        /// Gets the step module for a specific step.
        /// </summary>
        /// <param name="step">Name of the step.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The url for the web viewer</returns>
        public async Task<IList<StepModule>> GetStepModulesForStepAsync(string step, CancellationToken cancellationToken)
        {
            // The module map is set at the end of extraction, so a null value means extraction has
            // not run or the configuration had no steps.
            if(_wizardInMemoryRepository.StepModules == null)
            {
                await ExtractStepsElementsFromConfigurationAsync(cancellationToken).ConfigureAwait(false);
            }

            IList<StepModule> result = null;
            _wizardInMemoryRepository.StepModules?.TryGetValue(step, out result);

            return result;
        }

        /// <summary>
        /// Adds a new parameter that will be returned by the <see cref="GetParameter"/>.
        /// </summary>
        /// <param name="step">The source step of the parameter.</param>
        /// <param name="newParameter">The new parameter.</param>
        /// <returns>The parameters.</returns>
        public void AddParameter(string step, object newParameter)
        {
            _wizardInMemoryRepository.AddParameter(step, newParameter);
        }

        /// <summary>
        /// Gets the parameters that should be sent to the api.
        /// </summary>
        /// <param name="step">The step.</param>
        /// <returns>The parameters.</returns>
        public string GetParameter(string step)
        {
            return _wizardInMemoryRepository.GetParameter(step);
        }

        /// <summary>
        /// Gets the parameters that should be sent to the api.
        /// </summary>
        /// <param name="step">The step.</param>
        /// <returns>The parameters.</returns>
        public object GetParameterObject(string step)
        {
            return _wizardInMemoryRepository.GetParameterObject(step);
        }

        /// <summary>
        /// This method reset the parameter for a given step in the repository.
        /// </summary>
        /// <param name="step">The step.</param>
        public void ClearParameterForStep(string step)
        {
            _wizardInMemoryRepository.ClearParameterForStep(step);
        }

        /// <summary>
        /// Indicates if the step contains sensitive data, true otherwise.
        /// </summary>
        /// <param name="step">The step key.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>True if the step contains sensitive data, false otherwise.</returns>
        public async Task<bool> IsSensitiveDataAsync(string step, CancellationToken cancellationToken)
        {
            if(_wizardInMemoryRepository.Steps == null)
            {
                await ExtractStepsElementsFromConfigurationAsync(cancellationToken).ConfigureAwait(false);
            }

            // A step is sensitive only if it was flagged in the configuration; an unloaded or
            // empty list yields false.
            return _wizardInMemoryRepository?.SensitiveData?.Contains(step) ?? false;
        }

        /// <summary>
        /// Clears this instance.
        /// This method flush the repository.
        /// </summary>
        public void Clear()
        {
            _wizardInMemoryRepository.Clear();
        }

        /// <summary>
        /// Checks if the step is the one formulating an api call.
        /// </summary>
        /// <param name="step">The step to check.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>True if the step is the one formulating an api call.</returns>
        public async Task<bool> ShouldCallApiAsync(string step, CancellationToken cancellationToken)
        {
            if(_wizardInMemoryRepository.Steps == null)
            {
                await ExtractStepsElementsFromConfigurationAsync(cancellationToken).ConfigureAwait(false);
            }

            // The API step is only set when its key passes IsNavigationKeyAValidStepType;
            // otherwise it stays unset.
            return Equals(step, _wizardInMemoryRepository?.ApiStep);
        }

        /// <summary>
        /// Gets a value indicating if the step should skip navigate back.
        /// </summary>
        /// <param name="currentStep">The step.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>True if should skip, false otherwise.</returns>
        public async Task<bool> ShouldSkipPageOnNavigateBackAsync(string currentStep, CancellationToken cancellationToken)
        {
            // A configuration without any back skip leaves this null, so extraction may run again
            // on each call.
            if(_wizardInMemoryRepository.BackNavigationSkips == null)
            {
                await ExtractStepsElementsFromConfigurationAsync(cancellationToken).ConfigureAwait(false);
            }

            return _wizardInMemoryRepository?.BackNavigationSkips?.ContainsKey(currentStep) ?? false;
        }

        /// <summary>
        /// Calls the backend at the wizard's API step; wizards without such a call do nothing.
        /// </summary>
        public virtual Task CallWizardApiAsync(CancellationToken cancellationToken) => Task.CompletedTask;

        protected abstract Task<WizardNativeConfiguration> GetWizardConfigurationAsync(CancellationToken cancellationToken);

        protected abstract bool IsNavigationKeyAValidStepType(string navigationKey);

        protected async Task<List<string>> GetStepsAsync(CancellationToken cancellationToken)
        {
            if(_wizardInMemoryRepository.Steps == null)
            {
                await ExtractStepsElementsFromConfigurationAsync(cancellationToken).ConfigureAwait(false);
            }

            return _wizardInMemoryRepository.Steps;
        }

        public string GetLastStep()
        {
            // Only reads already loaded steps and does not trigger extraction; before loading it
            // returns an empty string.
            if(_wizardInMemoryRepository?.Steps?.Count > 0)
            {
                var result = _wizardInMemoryRepository.Steps;
                var resultIndex = result.Count - 1;
                return result[resultIndex];
            }

            return string.Empty;
        }

        private async Task ExtractStepsElementsFromConfigurationAsync(CancellationToken cancellationToken)
        {
            // Extraction throws ArgumentNullException through PopulateWizardRepository when the
            // configuration is null.
            var wizardConfiguration = await GetWizardConfigurationAsync(cancellationToken).ConfigureAwait(false);

            // Populate easy available data in the repository.
            PopulateWizardRepository(wizardConfiguration);

            // Null steps return before Steps is set, so later calls run extraction again.
            var steps = wizardConfiguration.Steps;
            if(steps == null)
            {
                return;
            }

            var tableOfSteps = new List<string>(steps.Count);
            var stepModuleOfSteps = new Dictionary<string, IList<StepModule>>();
            foreach(var step in steps)
            {
                // Check if the current step is a step or not. Brands can configure some wizards with other navigation purposes.
                if(step == null || !IsNavigationKeyAValidStepType(step.Key))
                {
                    continue;
                }

                if(step.IsSensitiveData)
                {
                    PopulateSensitiveData(step);
                }

                // Url management
                if(step.Url != null)
                {
                    ComputeUrl(step);
                }

                if(step.NavigateBackKey != null)
                {
                    HandleBackNavigation(step);
                }

                // Step module management.
                if(step.StepModules?.Count > 0)
                {
                    // Add throws if the same key appears twice among the step modules.
                    stepModuleOfSteps.Add(step.Key, step.StepModules);
                }

                // Only valid step types are kept, and in configuration order, which sets the
                // wizard's order and progress.
                tableOfSteps.Add(step.Key);

                // Extract validators
                ExtractValidatorsFromStepConfiguration(step, step.Key);
            }

            // Steps is assigned last, and the null checks treat a non-null value as loaded, so
            // other collections are complete by then.
            _wizardInMemoryRepository.Steps = tableOfSteps;
            _wizardInMemoryRepository.StepModules = stepModuleOfSteps;
        }

        private void PopulateWizardRepository(WizardNativeConfiguration nativeConfigurations)
        {
            if(nativeConfigurations == null)
            {
                throw new ArgumentNullException(nameof(nativeConfigurations));
            }

            // The progress bar is shown unless the configuration explicitly hides it.
            _wizardInMemoryRepository.IsStepProgressVisible = nativeConfigurations.ProgressBarVisibility ?? true;
            if(IsNavigationKeyAValidStepType(nativeConfigurations.ApiStepKey))
            {
                _wizardInMemoryRepository.ApiStep = nativeConfigurations.ApiStepKey;
            }
        }

        private void HandleBackNavigation(WizardStepConfiguration stepConfiguration)
        {
            if(stepConfiguration == null)
            {
                return;
            }

            if(_wizardInMemoryRepository.BackNavigationSkips == null)
            {
                _wizardInMemoryRepository.BackNavigationSkips = new Dictionary<string, string>();
            }

            // A later step with the same key replaces the earlier entry instead of throwing on
            // Add.
            if(_wizardInMemoryRepository.BackNavigationSkips.ContainsKey(stepConfiguration.Key))
            {
                _wizardInMemoryRepository.BackNavigationSkips.Remove(stepConfiguration.Key);
            }

            _wizardInMemoryRepository.BackNavigationSkips.Add(stepConfiguration.Key, stepConfiguration.NavigateBackKey);
        }

        private void ComputeUrl(WizardStepConfiguration stepConfiguration)
        {
            if(_wizardInMemoryRepository.Urls == null)
            {
                _wizardInMemoryRepository.Urls = new Dictionary<string, string>();
            }

            if(stepConfiguration == null)
            {
                return;
            }

            // A duplicate key replaces the previous url.
            if(_wizardInMemoryRepository.Urls.ContainsKey(stepConfiguration.Key))
            {
                _wizardInMemoryRepository.Urls.Remove(stepConfiguration.Key);
            }

            _wizardInMemoryRepository.Urls.Add(stepConfiguration.Key, stepConfiguration.Url);
        }

        private void PopulateSensitiveData(WizardStepConfiguration stepConfiguration)
        {
            if(stepConfiguration?.Key == null)
            {
                return;
            }

            _wizardInMemoryRepository.SensitiveData ??= new List<string>();
            // Duplicates are not filtered, and repeated extraction appends again; Contains is
            // unaffected.
            _wizardInMemoryRepository.SensitiveData.Add(stepConfiguration.Key);
        }

        private void ExtractValidatorsFromStepConfiguration(WizardStepConfiguration stepConfiguration, string step)
        {
            if(stepConfiguration?.Validators == null)
            {
                return;
            }

            // Copied into a list because ExtractValidatorsFromConfiguration requires a List.
            var validations = new List<ValidatorConfiguration>(stepConfiguration.Validators);
            var validators = ExtractValidatorsFromConfiguration(validations);
            GetValidators(step, validators);
        }

        private List<IValidator> ExtractValidatorsFromConfiguration(List<ValidatorConfiguration> validatorConfigurations)
        {
            if(validatorConfigurations == null)
            {
                throw new ArgumentNullException(nameof(validatorConfigurations));
            }

            var validators = new List<IValidator>(validatorConfigurations.Count);
            foreach(var validatorConfiguration in validatorConfigurations)
            {
                var validator = validatorConfiguration.ToValidator();
                // Configurations that produce no validator are dropped.
                if(validator != null)
                {
                    validators.Add(validator);
                }
            }

            return validators;
        }

        private void GetValidators(string step, List<IValidator> validators)
        {
            // Steps with no valid validators get no entry, so the lookup then returns null.
            if(validators == null || validators.Count <= 0 || string.IsNullOrWhiteSpace(step))
            {
                return;
            }

            var validatorsForStepsDictionary = _wizardInMemoryRepository?.Validators == null ? new Dictionary<string, List<IValidator>>() : _wizardInMemoryRepository.Validators;
            // A duplicate step key replaces the previous validator list.
            if(validatorsForStepsDictionary.ContainsKey(step))
            {
                validatorsForStepsDictionary.Remove(step);
            }

            validatorsForStepsDictionary.Add(step, validators);
            _wizardInMemoryRepository.Validators = validatorsForStepsDictionary;
        }
        #endregion
    }
}
