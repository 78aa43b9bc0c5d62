/*
 * Base for card activation strategies. It reads the country's card activation configuration for
 * the activation type that a subclass passes to SetDisplayProperties. From that it fills in the
 * label text and the two option flags shown on card settings. DisplayBalanceAmount is read from
 * configuration on each access and is false when any step of its path is null. Until
 * SetDisplayProperties finds a matching flow, both flags stay false and the label stays null.
 */
using DradaDor.Localization;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums.CardActivation;

namespace DradaDor.Core.Modules.ActivateCard
{
    public abstract class CardActivationStrategyBase
    {

        /// <summary>
        /// May be null; every read of it goes through null-conditional access.
        /// </summary>
        private readonly CountryFeaturesConfiguration _featuresConfiguration;

        public bool DisplayBalanceAmount => _featuresConfiguration?.Cards?.ActivateCardStrategy?.DisplayBalanceAmount ?? false;

        public bool DisplayActivateCardOption { get; private set; }

        public bool DisplayNoActivationCodeOption { get; private set; }

        public string ActivateCardLabelText { get; private set; }

        public CardActivationStrategyBase(CountryFeaturesConfiguration featuresConfiguration)
        {
            _featuresConfiguration = featuresConfiguration;
        }



        /// <summary>
        /// Walks every configured flow, and each flow matching the type sets the label and turns
        /// option flags on. Flags are only ever set to true, so duplicate matching flows combine
        /// their options. A null list, or no matching flow, leaves all properties at their
        /// defaults.
        /// </summary>
        protected void SetDisplayProperties(ActivationType Type)
        {
            var activationsFlows = _featuresConfiguration?.Cards?.ActivateCardStrategy?.ActivationFlows;

            if (activationsFlows == null)
            {
                return;
            }

            foreach (var activationsFlow in activationsFlows)
            {
                if (activationsFlow != null && activationsFlow.Type == Type)
                {
                    SetActivateCardLabel(Type);

                    if (activationsFlow?.CardSettingsOptions != null)
                    {
                        SetCardSettingsOptions(activationsFlow?.CardSettingsOptions);
                    }
                }
            }
        }

        /// <summary>
        /// Any activation type other than these three leaves the label unchanged.
        /// </summary>
        private void SetActivateCardLabel(ActivationType activationType)
        {
            switch (activationType)
            {
                case ActivationType.InitialSettings:
                case ActivationType.Autoconnect:
                    ActivateCardLabelText = Strings.Activate_Card;
                    return;

                case ActivationType.NativeCompany:
                    ActivateCardLabelText = Strings.Pending_Activation;
                    return;
            }
        }

        /// <summary>
        /// Options other than these two are ignored, and an option repeated in the list just sets
        /// its flag again.
        /// </summary>
        private void SetCardSettingsOptions(System.Collections.Generic.List<CardSettingsActivationOptions> cardSettingsActivationOptions)
        {

            if (cardSettingsActivationOptions == null)
            {
                return;
            }


            foreach (var option in cardSettingsActivationOptions)
            {
                switch (option)
                {
                    case CardSettingsActivationOptions.ActivatesCard:
                        DisplayActivateCardOption = true;
                        break;

                    case CardSettingsActivationOptions.NoActivationCode:
                        DisplayNoActivationCodeOption = true;
                        break;
                }
            }
        }
    }
}
