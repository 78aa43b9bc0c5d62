// Stand-in for DryIoc's Parameters / Made: which service key a constructor parameter is resolved with.
using System.Collections.Generic;

namespace DryIoc
{
    /// <summary>
    /// Immutable list of parameter rules; a later rule for the same parameter type wins.
    /// </summary>
    public sealed class ParameterSelector
    {
        private readonly KeyValuePair<System.Type, object>[] _rules;

        internal ParameterSelector(KeyValuePair<System.Type, object>[] rules)
        {
            _rules = rules;
        }

        internal ParameterSelector With(System.Type type, object serviceKey)
        {
            var rules = new KeyValuePair<System.Type, object>[_rules.Length + 1];
            _rules.CopyTo(rules, 0);
            rules[_rules.Length] = new KeyValuePair<System.Type, object>(type, serviceKey);
            return new ParameterSelector(rules);
        }

        internal bool TryGetKey(System.Type parameterType, out object serviceKey)
        {
            for (var i = _rules.Length - 1; i >= 0; i--)
            {
                if (_rules[i].Key == parameterType)
                {
                    serviceKey = _rules[i].Value;
                    return true;
                }
            }

            serviceKey = null;
            return false;
        }
    }

    public static class Parameters
    {
        /// <summary>No rule: every parameter is resolved by its type without a key.</summary>
        public static readonly ParameterSelector Of = new ParameterSelector(new KeyValuePair<System.Type, object>[0]);

        /// <summary>Parameters of the given type are resolved with the given service key.</summary>
        public static ParameterSelector Type(ParameterSelector source, System.Type type, object serviceKey = null)
        {
            return (source ?? Of).With(type, serviceKey);
        }
    }

    public sealed class Made
    {
        private Made(ParameterSelector parameters)
        {
            Parameters = parameters;
        }

        internal ParameterSelector Parameters { get; }

        public static Made Of(ParameterSelector parameters = null) => new Made(parameters);
    }
}
