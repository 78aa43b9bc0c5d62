/*
 * Registers the view models for the user profile screens in a container and wires a navigation
 * graph in which the "UserProfile" node is the hub that links out to each edit page. Each edit
 * page is joined either by a pair of ModalPage links or by a Forward link out and a Back link
 * home, and some pages link on to shared picker nodes. The two overrides are independent: neither
 * reads state the other sets, and each returns without doing anything when its argument is null.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.CountrySelection;
using DradaDor.Core.Modules.UserProfile.DeleteAccount;
using DradaDor.Core.Modules.UserProfile.EditEmail;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.UserProfile;

public class UserProfileModule : ModuleBase
{
    /// <summary>
    /// Reports ApplicationInformation as the configuration source for this module's wizard.
    /// </summary>
    public override CountryConfigurationType WizardConfigurationSource => CountryConfigurationType.ApplicationInformation;

    public override void RegisterViewModels(IContainer container)
    {
        // A null container makes the method return silently, so none of the fourteen view models
        // below is registered.
        if (container == null)
        {
            return;
        }

        container.RegisterScopeIfNeeded<UserProfileViewModel>();

        container.RegisterScopeIfNeeded<EditAddressViewModel>();
        container.RegisterScopeIfNeeded<EditPhoneNumberViewModel>();
        container.RegisterScopeIfNeeded<CountrySelectionViewModel>();
        container.RegisterScopeIfNeeded<EditFirstNameViewModel>();
        container.RegisterScopeIfNeeded<EditIdNumberViewModel>();
        container.RegisterScopeIfNeeded<EditLastNameViewModel>();
        container.RegisterScopeIfNeeded<EditBirthDateViewModel>();
        container.RegisterScopeIfNeeded<EditOptInViewModel>();
        container.RegisterScopeIfNeeded<EditEmailViewModel>();
        container.RegisterScopeIfNeeded<EditPasswordViewModel>();
        container.RegisterScopeIfNeeded<DeleteAccountViewModel>();
        container.RegisterScopeIfNeeded<DeleteAccountSuccessViewModel>();
        container.RegisterScopeIfNeeded<OneTimePasswordViaPhoneViewModel>();
    }

    public override void UpdateNavigationGraph(INavigationService navigationService, CountryTechnicalConfiguration countryTechnicalConfiguration = null)
    {
        // A null navigation service leaves the graph unchanged.
        if (navigationService == null)
        {
            return;
        }

        // The hub comes from CreateOrGetNavigationNode, as do the picker nodes reached from
        // several pages (CountryPrefixSelection is linked from both EditAddress and
        // EditPhoneNumber). Pages that only this module links in come from
        // CreateAndAddNavigationNode.
        var userProfileNode = navigationService.CreateOrGetNavigationNode("Core", "UserProfile");

        var editAddressNode = navigationService.CreateAndAddNavigationNode("Core", "EditAddress");

        // EditAddress opens and closes as a modal page, with ModalPage in both directions, unlike
        // the Forward/Back pairs used for the name, birth date, opt-in, email and password
        // editors.
        navigationService.AddOneWayLink(userProfileNode, editAddressNode, NavigationLink.ModalPage);
        navigationService.AddOneWayLink(editAddressNode, userProfileNode, NavigationLink.ModalPage);

        var searchAutocompletePredictionsNode = navigationService.CreateOrGetNavigationNode("Core", "SearchAutocompletePredictions");

        // The autocomplete search is pushed from the address editor and returns to it with Back,
        // so it is reached only through that modal flow, not from the hub.
        navigationService.AddOneWayLink(editAddressNode, searchAutocompletePredictionsNode, NavigationLink.Forward);
        navigationService.AddOneWayLink(searchAutocompletePredictionsNode, editAddressNode, NavigationLink.Back);

        var editPhoneNumberNode = navigationService.CreateOrGetNavigationNode("Core", "EditPhoneNumber");

        navigationService.AddOneWayLink(userProfileNode, editPhoneNumberNode, NavigationLink.ModalPage);
        navigationService.AddOneWayLink(editPhoneNumberNode, userProfileNode, NavigationLink.ModalPage);

        var countryPrefixSelectionNode = navigationService.CreateOrGetNavigationNode("Core", "CountryPrefixSelection");

        // CountryPrefixSelection gets Back links to two different nodes, EditAddress and
        // EditPhoneNumber. This method adds both and leaves the choice between them to the
        // navigation service.
        navigationService.AddOneWayLink(editAddressNode, countryPrefixSelectionNode, NavigationLink.Forward);
        navigationService.AddOneWayLink(countryPrefixSelectionNode, editAddressNode, NavigationLink.Back);

        navigationService.AddOneWayLink(editPhoneNumberNode, countryPrefixSelectionNode, NavigationLink.Forward);
        navigationService.AddOneWayLink(countryPrefixSelectionNode, editPhoneNumberNode, NavigationLink.Back);

        var editFirstNameNode = navigationService.CreateAndAddNavigationNode("Core", "EditFirstName");

        navigationService.AddOneWayLink(userProfileNode, editFirstNameNode, NavigationLink.Forward);
        navigationService.AddOneWayLink(editFirstNameNode, userProfileNode, NavigationLink.Back);

        var editLastNameNode = navigationService.CreateAndAddNavigationNode("Core", "EditLastName");

        navigationService.AddOneWayLink(userProfileNode, editLastNameNode, NavigationLink.Forward);
        navigationService.AddOneWayLink(editLastNameNode, userProfileNode, NavigationLink.Back);

        var editIdNumberNode = navigationService.CreateAndAddNavigationNode("Core", "EditIdNumber");

        navigationService.AddOneWayLink(userProfileNode, editIdNumberNode, NavigationLink.ModalPage);
        navigationService.AddOneWayLink(editIdNumberNode, userProfileNode, NavigationLink.ModalPage);

        var selectIdDocumentTypeNode = navigationService.CreateOrGetNavigationNode("Core", "IdDocumentTypeSelection");

        // The ID document type picker follows the same pattern: it is pushed from EditIdNumber and
        // returns to it with Back.
        navigationService.AddOneWayLink(editIdNumberNode, selectIdDocumentTypeNode, NavigationLink.Forward);
        navigationService.AddOneWayLink(selectIdDocumentTypeNode, editIdNumberNode, NavigationLink.Back);

        var editBirthDateNode = navigationService.CreateAndAddNavigationNode("Core", "EditBirthDate");

        navigationService.AddOneWayLink(userProfileNode, editBirthDateNode, NavigationLink.Forward);
        navigationService.AddOneWayLink(editBirthDateNode, userProfileNode, NavigationLink.Back);

        var editOptInPageNode = navigationService.CreateAndAddNavigationNode("Core", "EditOptIn");

        navigationService.AddOneWayLink(userProfileNode, editOptInPageNode, NavigationLink.Forward);
        navigationService.AddOneWayLink(editOptInPageNode, userProfileNode, NavigationLink.Back);

        var editEmailNode = navigationService.CreateAndAddNavigationNode("Core", "EditEmail");

        navigationService.AddOneWayLink(userProfileNode, editEmailNode, NavigationLink.Forward);
        navigationService.AddOneWayLink(editEmailNode, userProfileNode, NavigationLink.Back);

        var editPasswordNode = navigationService.CreateAndAddNavigationNode("Core", "EditPassword");

        navigationService.AddOneWayLink(userProfileNode, editPasswordNode, NavigationLink.Forward);
        navigationService.AddOneWayLink(editPasswordNode, userProfileNode, NavigationLink.Back);

        // The introductive page is looked up by name only, without the "Core" group, and is never
        // created here. When it is absent, both Modal links to it, from EditPassword and from
        // DeleteAccountSuccess, are skipped. EditPassword then keeps only its Back link, and
        // DeleteAccountSuccess has no outgoing link.
        var introductivePageNode = navigationService.GetNavigationNode("IntroductivePage");
        if (introductivePageNode is not null)
        {
            // After a password change, a Modal link leads on to the introductive page.
            navigationService.AddOneWayLink(editPasswordNode, introductivePageNode, NavigationLink.Modal);
        }

        var deleteAccountNode = navigationService.CreateAndAddNavigationNode("Core", "DeleteAccount");

        // DeleteAccount opens with ModalPage but returns with Back, unlike the other modal
        // editors, which return with ModalPage.
        navigationService.AddOneWayLink(userProfileNode, deleteAccountNode, NavigationLink.ModalPage);
        navigationService.AddOneWayLink(deleteAccountNode, userProfileNode, NavigationLink.Back);

        var deleteAccountSuccessNode = navigationService.CreateAndAddNavigationNode("Core", "DeleteAccountSuccess");

        // The success page has only this Forward link coming in; no link back to DeleteAccount or
        // to the hub is added.
        navigationService.AddOneWayLink(deleteAccountNode, deleteAccountSuccessNode, NavigationLink.Forward);
        // Like the edit-password link, this one is added only when the intro node was found.
        if (introductivePageNode is not null)
        {
            navigationService.AddOneWayLink(deleteAccountSuccessNode, introductivePageNode, NavigationLink.Modal);
        }

        var pinSetNode = navigationService.CreateOrGetNavigationNode("Core", "PinSet");

        // PinSet gets only an outgoing ModalPage link from the hub; this method adds no link from
        // PinSet back.
        navigationService.AddOneWayLink(userProfileNode, pinSetNode, NavigationLink.ModalPage);
    }
}
