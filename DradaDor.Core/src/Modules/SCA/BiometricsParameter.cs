/*
 * Carries the settings handed to a biometrics step in strong customer authentication. These are
 * whether the step is a registration, the page it came from, an optional PIN, a completion
 * description, whether biometrics were invalidated, and the transaction type. Each constructor
 * fills one subset of these, and the rest keep their defaults.
 */
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;

namespace DradaDor.Core.Modules.SCA
{
    public class BiometricsParameter
    {
        /// <summary>
        /// IsRegistration, SourcePage and AreBiometricsInvalidated are get-only, so only a
        /// constructor can set them; the nullable flags stay null when not passed, letting readers
        /// tell "not given" apart from false.
        /// </summary>
        public bool? IsRegistration { get; }
        public string SourcePage { get; }
        /// <summary>
        /// Pin, DescriptionForAllSet and TransactionType have setters, so callers can fill them in
        /// after any constructor.
        /// </summary>
        public string Pin { get; set; }
        public string DescriptionForAllSet { get; set; }
        public bool? AreBiometricsInvalidated { get; }
        /// <summary>
        /// Unless set, this holds default(AuthenticationTransactionType), which is zero.
        /// </summary>
        public AuthenticationTransactionType TransactionType { get; set; }

        /// <summary>
        /// Leaves every property null or default.
        /// </summary>
        public BiometricsParameter()
        {

        }
        public BiometricsParameter(bool isRegistration)
        {
            IsRegistration = isRegistration;
        }

        public BiometricsParameter(bool isRegistration, string sourcePage)
        {
            IsRegistration = isRegistration;
            SourcePage = sourcePage;
        }

        public BiometricsParameter(bool isRegistration, string sourcePage, bool areBiometricsInvalidated)
        {
            IsRegistration = isRegistration;
            SourcePage = sourcePage;
            AreBiometricsInvalidated = areBiometricsInvalidated;
        }

        public BiometricsParameter(bool isRegistration, string sourcePage, AuthenticationTransactionType transactionType)
        {
            IsRegistration = isRegistration;
            SourcePage = sourcePage;
            TransactionType = transactionType;
        }

        public BiometricsParameter(bool isRegistration, string sourcePage, AuthenticationTransactionType transactionType, bool areBiometricsInvalidated)
        {
            IsRegistration = isRegistration;
            SourcePage = sourcePage;
            TransactionType = transactionType;
            AreBiometricsInvalidated = areBiometricsInvalidated;
        }

        public BiometricsParameter(bool isRegistration, string sourcePage, AuthenticationTransactionType transactionType, string pin)
        {
            IsRegistration = isRegistration;
            SourcePage = sourcePage;
            TransactionType = transactionType;
            Pin = pin;
        }

        /// <summary>
        /// The only constructor that sets every property.
        /// </summary>
        public BiometricsParameter(bool isRegistration, string sourcePage, AuthenticationTransactionType transactionType, string pin, string descriptionForAllSet, bool areBiometricsInvalidated)
        {
            IsRegistration = isRegistration;
            SourcePage = sourcePage;
            TransactionType = transactionType;
            Pin = pin;
            DescriptionForAllSet = descriptionForAllSet;
            AreBiometricsInvalidated = areBiometricsInvalidated;
        }
    }
}
