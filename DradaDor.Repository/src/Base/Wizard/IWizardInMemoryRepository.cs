using System.Collections.Generic;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Repository.Base.Wizard
{
    /// <summary>
    /// Wizard state keyed by step name, kept in memory and reset through Clear.
    /// </summary>
    public interface IWizardInMemoryRepository : IInMemoryRepository
    {
        /// <summary>
        /// Name of the step that the API reports as current.
        /// </summary>
        string ApiStep { get; set; }

        List<string> Steps { get; set; }

        /// <summary>
        /// Validators for each step, keyed by step name.
        /// </summary>
        Dictionary<string, List<IValidator>> Validators { get; set; }

        Dictionary<string, string> Urls { get; set; }

        /// <summary>
        /// Keys whose values are sensitive.
        /// </summary>
        List<string> SensitiveData { get; set; }

        Dictionary<string, IList<StepModule>> StepModules { get; set; }

        /// <summary>
        /// Maps a step to the step that back navigation goes to instead.
        /// </summary>
        Dictionary<string, string> BackNavigationSkips { get; set; }

        /// <summary>
        /// Add a new parameter for a given step
        /// </summary>
        /// <param name="step">Step name</param>
        /// <param name="newParameter">parameter</param>
        void AddParameter(string step, object newParameter);

        /// <summary>
        /// Get the parameter typed given of a given step
        /// </summary>
        /// <param name="step">Step name</param>
        string GetParameter(string step);

        /// <summary>
        /// Clear parameter type if one exist for a given step
        /// </summary>
        /// <param name="step">Step name</param>
        void ClearParameterForStep(string step);

        /// <summary>
        /// Get the object typed parameter object from dictionary if exist
        /// </summary>
        /// <param name="step">Step name</param>
        object GetParameterObject(string step);

        /// <summary>
        /// Controls whether the progress indicator of the steps is shown.
        /// </summary>
        bool IsStepProgressVisible { get; set; }
    }
}
