using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Countries;
using DradaDor.Core.Helpers;
using DradaDor.Localization;
using DradaDor.Models;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails
{
    /// <summary>
    /// Builds the cells of the delivery form: the holder's names, the address search entry, the
    /// home address fields and the confirm cell. Fields follow the profile edition configuration:
    /// a field it marks as not displayable is left out; with no configuration every field shows.
    /// </summary>
    public partial class DeliveryDetailsViewModel
    {
        private void SetupConfirmCellViewModel()
        {
            _addressConfirmCellViewModel = new AddressConfirmCellViewModel(Strings.Mandatory_Information_Missing, Strings.Confirm,
                Command.Async(ExecuteConfirmDeliveryDetailsAsync), ErrorHandler);

            _cellViewModels?.Add(_addressConfirmCellViewModel);
        }

        /// <summary>
        /// The names are shown for the user to check; only the address is saved, so they are not
        /// editable here.
        /// </summary>
        private void AddUserDetails(DradaDor.Models.UserProfile userProfile, UserProfileEditionConfiguration userProfileConfiguration)
        {
            AddNameField(Strings.CreateAccount_PlaceHolder_FirstName, userProfile?.FirstName, userProfileConfiguration?.FirstName);
            AddNameField(Strings.CreateAccount_PlaceHolder_LastName, userProfile?.LastName, userProfileConfiguration?.LastName);
        }

        private void AddNameField(string label, string content, UserProfileEditionConfigurationField fieldConfiguration)
        {
            if (fieldConfiguration?.IsDisplayable == false)
            {
                return;
            }

            _cellViewModels?.Add(new NameFieldCellViewModel(label, content, false, false, null, ErrorHandler));
        }

        private void AddSearchAutocomplete()
        {
            if (!_isSearchAddressAutocompleteOn)
            {
                return;
            }

            _cellViewModels?.Add(new AddressAutocompleteCellViewModel(Command.Async(NavigateToSearchAddressAutocompleteAsync)));
        }

        private async Task AddAddressDetailsAsync(UserProfileAddress homeAddress, UserProfileEditionConfiguration userProfileConfiguration, CancellationToken cancellationToken)
        {
            var featuresConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);
            var addressConfiguration = userProfileConfiguration?.HomeAddress;

            // The country setting wins; without it the country is locked unless the profile
            // configuration lets the user edit it.
            _isNonEditableCountry = featuresConfiguration?.MyProfile?.IsNonEditableCountry ?? !(addressConfiguration?.CountryName?.IsEditable ?? false);

            // An address saved for another country is not offered for the delivery.
            var address = ShouldResetAddressData(homeAddress) ? null : homeAddress;

            if (address != null && _isCountryPickList)
            {
                var savedCountry = CountryCodeHelper.GetCountryByTwoLettersCode(address.Country);

                if (savedCountry != Country.None)
                {
                    Country = savedCountry;
                }
            }

            AddAddressField(Strings.User_Profile_Edit_Street_Number_Placeholder, address?.StreetNumber, addressConfiguration?.StreetNumber, AddressType.StreetNumber);
            AddAddressField(Strings.User_Profile_Edit_Street_Name_Placeholder, address?.StreetName, addressConfiguration?.StreetName, AddressType.StreetName);
            AddAddressField(Strings.User_Profile_Edit_Town_Placeholder, address?.CityName, addressConfiguration?.CityName, AddressType.CityName);
            AddAddressField(Strings.User_Profile_Edit_Zipcode_Placeholder, address?.ZipCode, addressConfiguration?.ZipCode, AddressType.ZipCode);
            AddAddressField(Strings.User_Profile_Edit_County_Placeholder, address?.CountyName, addressConfiguration?.CountyName, AddressType.CountyName);
            AddCountryField(addressConfiguration?.CountryName);

            // The zip code cells exist only now, so they get the current country here.
            SetZipCodePreconditionParameter();
        }

        private void AddAddressField(string label, string content, UserProfileEditionConfigurationField fieldConfiguration, AddressType addressType)
        {
            if (fieldConfiguration?.IsDisplayable == false)
            {
                return;
            }

            _cellViewModels?.Add(new AddressFieldCellViewModel(label, content,
                fieldConfiguration?.IsEditable ?? true, fieldConfiguration?.IsMandatory ?? false,
                addressType, null, ErrorHandler));
        }

        /// <summary>
        /// With a country pick list the country is chosen from the country list; otherwise it is
        /// shown as text and always saved as the current country's code.
        /// </summary>
        private void AddCountryField(UserProfileEditionConfigurationField fieldConfiguration)
        {
            if (fieldConfiguration?.IsDisplayable == false)
            {
                return;
            }

            if (_isCountryPickList)
            {
                _cellViewModels?.Add(new CountrySelectionCellViewModel(Strings.User_Profile_Edit_Country_Placeholder, Country.ToString(),
                    !_isNonEditableCountry, fieldConfiguration?.IsMandatory ?? false, AddressType.CountryName,
                    _isNonEditableCountry ? null : Command.Async(NavigateToCountryListAsync), ErrorHandler));
                return;
            }

            _cellViewModels?.Add(new AddressFieldCellViewModel(Strings.User_Profile_Edit_Country_Placeholder, CountryDisplayName,
                false, false, AddressType.CountryName, null, ErrorHandler));
        }
    }
}
