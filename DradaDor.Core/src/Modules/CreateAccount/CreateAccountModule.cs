/*
 * Wires the account-creation wizard into the app: it registers each screen's view model as scoped
 * in the container, adds paired forward and back links between pages and their pickers in the
 * navigation graph, and picks the create-account wizard settings out of the country configuration.
 * The two navigation-key overrides and GetWizardConfiguration feed the base class.
 * UpdateNavigationGraph lets the base step run before it adds its own links.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Base;
using DradaDor.Core.Modules.OptIn;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.CreateAccount
{
    public class CreateAccountModule : TechnicalWizardModuleBase
    {
        protected override string OriginNavigationKey => "IntroductivePage";
        protected override string ToNavigationKey => "CreateAccount";

        /// <summary>
        /// Both OptInViewModel and CreateAccountOptInViewModel are registered because the latter
        /// takes the former as a constructor dependency, and the password step likewise resolves
        /// its inner view model from the container.
        /// </summary>
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<CreateAccountBirthDateViewModel>();
            container.RegisterScope<CreateAccountLastNameViewModel>();
            container.RegisterScope<CreateAccountPhoneNumberViewModel>();
            container.RegisterScope<CreateAccountEmailViewModel>();
            container.RegisterScope<CreateAccountPasswordViewModel>();
            container.RegisterScope<TermsAndConditionsViewModel>();
            container.RegisterScope<CheckYourEmailViewModel>();
            container.RegisterScope<CreateAccountIdNumberViewModel>();
            container.RegisterScope<IdDocumentTypeSelectionViewModel>();
            container.RegisterScope<CountryPrefixSelectionViewModel>();
            container.RegisterScope<OptInViewModel>();
            container.RegisterScope<CreateAccountOptInViewModel>();
            container.RegisterScope<CreateAccountFirstNameViewModel>();
            container.RegisterScope<CreateAccountHomeAddressViewModel>();
            container.RegisterScope<GdprViewModel>();
        }

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryTechnicalConfiguration countryTechnicalConfiguration)
        {
            // The base step runs first and receives the service even when it is null; only the
            // link building below is skipped on null.
            base.UpdateNavigationGraph(navigationService, countryTechnicalConfiguration);

            if (navigationService is null)
            {
                return;
            }

            // Each node is addressed by the module name Core and a page key, and the links below
            // connect the nodes returned here.
            NavigationNode gdprWizardNode = navigationService.CreateOrGetNavigationNode("Core", "Gdpr");
            NavigationNode termsAndConditionWizardNode = navigationService.CreateOrGetNavigationNode("Core", "TermsAndConditions");

            NavigationNode idNumberNode = navigationService.CreateOrGetNavigationNode("Core", "IdNumber");
            NavigationNode idDocumentTypeSelectionNode = navigationService.CreateOrGetNavigationNode("Core", "IdDocumentTypeSelection");
            NavigationNode phoneNumberNode = navigationService.CreateOrGetNavigationNode("Core", "PhoneNumber");
            // Country prefix selection is one node shared by the home-address and phone-number
            // pages: each page has a NavigateTo link into it, and it has a NavigateBack link to
            // each page.
            NavigationNode countryPrefixSelectionNode = navigationService.CreateAndAddNavigationNode("Core", "CountryPrefixSelection");
            NavigationNode homeAddressNode = navigationService.CreateOrGetNavigationNode("Core", "CreateAccountHomeAddress");
            NavigationNode searchAutocompletePredictionNode = navigationService.CreateOrGetNavigationNode("Core", "SearchAutocompletePredictions");

            // Links are one-way, so every picker gets a pair: NavigateTo from the page into the
            // picker and NavigateBack from the picker to the page.
            navigationService.AddOneWayLink(homeAddressNode, searchAutocompletePredictionNode, NavigationLink.NavigateTo);
            navigationService.AddOneWayLink(searchAutocompletePredictionNode, homeAddressNode, NavigationLink.NavigateBack);

            navigationService.AddOneWayLink(homeAddressNode, countryPrefixSelectionNode, NavigationLink.NavigateTo);
            navigationService.AddOneWayLink(countryPrefixSelectionNode, homeAddressNode, NavigationLink.NavigateBack);

            navigationService.AddOneWayLink(idNumberNode, idDocumentTypeSelectionNode, NavigationLink.NavigateTo);
            navigationService.AddOneWayLink(idDocumentTypeSelectionNode, idNumberNode, NavigationLink.NavigateBack);

            navigationService.AddOneWayLink(phoneNumberNode, countryPrefixSelectionNode, NavigationLink.NavigateTo);
            navigationService.AddOneWayLink(countryPrefixSelectionNode, phoneNumberNode, NavigationLink.NavigateBack);

            // GDPR leads to terms and conditions with the same forward and back pair.
            navigationService.AddOneWayLink(gdprWizardNode, termsAndConditionWizardNode, NavigationLink.NavigateTo);
            navigationService.AddOneWayLink(termsAndConditionWizardNode, gdprWizardNode, NavigationLink.NavigateBack);
        }

        protected override WizardConfiguration GetWizardConfiguration(CountryTechnicalConfiguration countryTechnicalConfiguration)
        {
            // Null-conditional, so a missing country configuration gives a null wizard
            // configuration instead of throwing here.
            return countryTechnicalConfiguration?.CreateAccount;
        }
    }
}
