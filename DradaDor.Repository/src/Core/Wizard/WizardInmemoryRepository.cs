/*
 * Keeps wizard state in memory: values per step in a private dictionary, plus the step list,
 * validators, URLs, sensitive-data names, back-navigation skips and step modules as settable
 * properties. AddParameter stores a value under a step key. GetParameter reads it back as text,
 * GetParameterObject returns it unchanged, and ClearParameterForStep removes one entry. Clear
 * resets the whole state.
 */
using System.Collections.Generic;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Repository.Base.Wizard;

namespace DradaDor.Repository.Core.Wizard
{
    public class WizardInMemoryRepository : IWizardInMemoryRepository
    {
        /// <summary>
        /// Readonly, so Clear empties this dictionary in place and never replaces it.
        /// </summary>
        private readonly Dictionary<string, object> _parameters = new Dictionary<string, object>();

        private Dictionary<string, List<IValidator>> _validators = new Dictionary<string, List<IValidator>>();

        private Dictionary<string, string> _urls = new Dictionary<string, string>();

        public string ApiStep { get; set; }

        public List<string> Steps { get; set; }

        public List<string> SensitiveData { get; set; } = new List<string>();

        public Dictionary<string, string> BackNavigationSkips { get; set; }

        public bool IsStepProgressVisible { get; set; }

        /// <summary>
        /// Builds a new empty dictionary when the field was nulled by Clear or set to null, so a
        /// reader never gets null here; Urls below works the same way.
        /// </summary>
        public Dictionary<string, List<IValidator>> Validators
        {
            get
            {
                if (_validators == null)
                {
                    _validators = new Dictionary<string, List<IValidator>>();
                }

                return _validators;
            }

            set => _validators = value;
        }

        public Dictionary<string, string> Urls
        {
            get
            {
                if (_urls == null)
                {
                    _urls = new Dictionary<string, string>();
                }

                return _urls;
            }

            set => _urls = value;
        }

        public Dictionary<string, IList<StepModule>> StepModules { get; set; }

        /// <summary>
        /// Calling again with the same step replaces the earlier value rather than throwing, as
        /// Dictionary.Add alone would.
        /// </summary>
        public void AddParameter(string step, object newParameter)
        {
            if (_parameters.ContainsKey(step))
            {
                _parameters[step] = newParameter;
                return;
            }

            _parameters.Add(step, newParameter);
        }

        /// <summary>
        /// A missing step leaves value null and falls through to string.Empty. A char[] becomes a
        /// new string, e.g. {'a','b'} gives "ab". Any other stored type also yields string.Empty.
        /// </summary>
        public string GetParameter(string step)
        {
            _parameters.TryGetValue(step, out object value);

            if (value is string stringValue)
                return stringValue;

            if (value is char[] arrayValue)
                return new string(arrayValue);

            return string.Empty;
        }

        public object GetParameterObject(string step)
        {
            _parameters.TryGetValue(step, out object value);
            return value;
        }

        public void ClearParameterForStep(string step)
        {
            if (!_parameters.ContainsKey(step)) return;

            _parameters.Remove(step);
        }

        /// <summary>
        /// Steps, SensitiveData, StepModules and BackNavigationSkips are left null after this and
        /// have no lazy getter, so they must be assigned again before use; only Validators and Urls
        /// come back empty on the next read.
        /// </summary>
        public void Clear()
        {
            _parameters?.Clear();
            ApiStep = null;
            Steps?.Clear();
            Steps = null;
            _validators?.Clear();
            _validators = null;
            _urls?.Clear();
            _urls = null;
            SensitiveData?.Clear();
            SensitiveData = null;
            StepModules?.Clear();
            StepModules = null;
            BackNavigationSkips?.Clear();
            BackNavigationSkips = null;
        }
    }
}
