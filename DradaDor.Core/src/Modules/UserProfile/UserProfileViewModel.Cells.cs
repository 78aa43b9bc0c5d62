using System;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Core.Modules.UserProfile.EditEmail;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.UserProfile
{
    using UserProfile = DradaDor.Models.UserProfile;

    /// <summary>
    /// The cells of the profile list. Items take the click handler as a command whose argument is
    /// the cell's editing state, so a tap only opens an editor while editing is on.
    /// </summary>
    public partial class UserProfileViewModel
    {
        private const string MaskedPassword = "••••••••";

        /// <summary>
        /// The first name heads the list. As with the other items, the read-only layout uses the
        /// editable cell (its editing stays off), and the edit layout grays it out when the first
        /// name cannot be edited.
        /// </summary>
        private void AddFirstNameCellViewModel(UserProfile userProfile)
        {
            var firstName = userProfile?.FirstName ?? string.Empty;
            var firstNameField = _userProfileEditionConfiguration?.FirstName;

            if (_userProfileEditionConfiguration != null && CanEdit)
            {
                if (firstNameField == null || !firstNameField.IsEditable)
                {
                    _cellViewModels?.Add(new GrayedOutFirstNameCellViewModel(firstName));
                    return;
                }

                _firstNameParameter = new EditFirstNameParameter(firstName, firstNameField.IsMandatory, firstNameField.DoesNeedVerification);
            }

            _cellViewModels?.Add(new FirstNameCellViewModel(firstName, Command<bool>.Async(ExecuteFirstNameCellClickAsync)));
        }

        /// <summary>
        /// The security group: its title when any security entry is offered, then the SCA
        /// biometrics entry (its text tells what a tap will do) and the security code entry.
        /// </summary>
        private void AddScaBiometricsCellViewModels()
        {
            if (_isScaBiometricsAvailable || _isChangeAppSecurityCodeAvailable || _isNativeBiometricsAvailable)
            {
                _cellViewModels?.Add(new GroupTitleCellViewModel(Strings.User_Profile_Security_Settings, UserProfileGroupType.Alert));
            }

            if (_isScaBiometricsAvailable)
            {
                var biometricsContent = IsBiometricsActivated
                    ? Strings.User_Profile_Native_Biometrics_Security_Settings_Switch_Deactivate
                    : Strings.User_Profile_Native_Biometrics_Security_Settings_Switch_Activate;

                _cellViewModels?.Add(new GroupItemCellViewModel(Strings.Biometrics_Title, biometricsContent,
                    Command<bool>.Async(ExecuteActivateDeactivateBiometricsItemClickAsync)));
            }

            if (_isChangeAppSecurityCodeAvailable)
            {
                _cellViewModels?.Add(new GroupItemCellViewModel(Strings.Pin_Set_Title_Page, Strings.User_Profile_Change_App_Security_Code,
                    Command<bool>.Async(ExecuteChangeAppSecurityCodeItemClickAsync)));
            }
        }

        /// <summary>
        /// The device biometrics switch, starting from the stored activation.
        /// </summary>
        private void AddNativeBiometricsCellViewModels()
        {
            if (!_isNativeBiometricsAvailable)
            {
                return;
            }

            _cellViewModels?.Add(new SwitchCellViewModel(
                GetBiometricsSwitchLabel(),
                ErrorHandler,
                OnNativeBiometricsCellClickedAsync,
                DefaultCanExecuteAsync,
                OnNativeBiometricsSwitchToggledAsync,
                DefaultCanExecuteSecondaryInteractionAsync,
                isToggled: _biometricService.IsNativeBiometricsActivated()));
        }

        private void AddDeleteAccountCellViewModel()
        {
            if (!_isDeleteAccountAvailable)
            {
                return;
            }

            _cellViewModels?.Add(new ButtonCellViewModel(Strings.Delete_Account_Title, ErrorHandler,
                ExecuteDeleteAccountAsync, DefaultCanExecuteAsync));
        }

        /// <summary>
        /// Email, ID number and password. Email and password only open their editors where the
        /// country lets the user change them.
        /// </summary>
        private void AddAccountDetails(UserProfile userProfile)
        {
            var email = userProfile?.Email;
            var idNumber = userProfile?.NationalIdNumber;
            var emailField = _userProfileEditionConfiguration?.Email;
            var idNumberField = _userProfileEditionConfiguration?.IdentityDocument?.NationalIdNumber;

            if (_userProfileEditionConfiguration == null || !CanEdit)
            {
                AddGroupTitleForNonEditable(UserProfileGroupType.AccountDetails, Strings.User_Profile_Account_Details,
                    new[] { email, idNumber },
                    new[] { _isEmailChangeable && (emailField?.IsEditable ?? false), idNumberField?.IsEditable ?? false },
                    userProfile?.EmailNeedsVerification);

                AddItemForNonEditable(Strings.Email, Strings.User_Profile_Add_Your_Email, email,
                    _isEmailChangeable && (emailField?.IsEditable ?? false), ExecuteEmailItemClickAsync);

                AddItemForNonEditable(Strings.User_Profile_Id_Number, Strings.User_Profile_Add_Your_Id_Number, idNumber,
                    idNumberField?.IsEditable ?? false, ExecuteNationalIdItemClickAsync);
            }
            else
            {
                AddGroupTitleForEditable(UserProfileGroupType.AccountDetails, Strings.User_Profile_Account_Details,
                    new[] { emailField, idNumberField }, new[] { email, idNumber }, userProfile?.EmailNeedsVerification);

                _emailParameter = new EditEmailParameter(email ?? string.Empty,
                    emailField?.IsMandatory ?? false, emailField?.DoesNeedVerification ?? false);

                if (_isEmailChangeable)
                {
                    AddItemForEditable(Strings.Email, Strings.User_Profile_Add_Your_Email, email, emailField,
                        ExecuteEmailItemClickAsync);
                }
                else if (!string.IsNullOrWhiteSpace(email))
                {
                    _cellViewModels?.Add(new GrayedOutCellViewModel(Strings.Email, email));
                }

                _idNumberParameter = new EditIdNumberParameter(idNumber ?? string.Empty,
                    idNumberField?.IsMandatory ?? false, idNumberField?.DoesNeedVerification ?? false, IdDocumentType.Empty);

                AddItemForEditable(Strings.User_Profile_Id_Number, Strings.User_Profile_Add_Your_Id_Number, idNumber,
                    idNumberField, ExecuteNationalIdItemClickAsync);
            }

            if (_isPasswordChangeable)
            {
                _cellViewModels?.Add(new GroupItemCellViewModel(Strings.User_Profile_Edit_Password, MaskedPassword,
                    Command<bool>.Async(ExecuteChangePasswordItemClickAsync)));
            }
        }

        private void AddMarketingCommunication()
        {
            _cellViewModels?.Add(new GroupTitleCellViewModel(Strings.User_Profile_OptIn_Title, UserProfileGroupType.MarketingCommunication));
            _cellViewModels?.Add(new GroupItemCellViewModel(Strings.Create_Account_OptIn_Marketing_Communication_Message, null,
                Command<bool>.Async(ExecuteMarketingCommunicationItemClickAsync)));
        }

        /// <summary>
        /// Read-only layout: a value shows as an item; a missing value shows its placeholder only
        /// when the field is editable, matching AddGroupTitleForNonEditable.
        /// </summary>
        private void AddItemForNonEditable(string title, string placeholder, string content, bool isEditable,
            Func<bool, Task> itemClickFunc)
        {
            if (!string.IsNullOrWhiteSpace(content))
            {
                _cellViewModels?.Add(new GroupItemCellViewModel(title, content, Command<bool>.Async(itemClickFunc)));
            }
            else if (isEditable)
            {
                _cellViewModels?.Add(new EmptyItemCellViewModel(placeholder, Command<bool>.Async(itemClickFunc)));
            }
        }

        /// <summary>
        /// Edit layout: only available fields show (see IsCommonFieldAvailable); an empty one shows
        /// its placeholder, a value that cannot be edited shows grayed out.
        /// </summary>
        private void AddItemForEditable(string title, string placeholder, string content,
            UserProfileEditionConfigurationField field, Func<bool, Task> itemClickFunc)
        {
            if (field == null || !IsCommonFieldAvailable(field.IsDisplayable, field.IsEditable, content))
            {
                return;
            }

            AddItemCell(title, placeholder, content, field.IsEditable, itemClickFunc);
        }

        /// <summary>
        /// An address item of the edit layout; its edit parameter is prepared when some of its
        /// fields can be edited.
        /// </summary>
        private void AddAddressCell(UserProfileAddressConfiguration addressConfiguration, UserProfileAddress address,
            string title, string placeholder, string addressText, bool isHomeAddress, Func<bool, Task> itemClickFunc)
        {
            if (!IsAddressAvailable(addressConfiguration, address))
            {
                return;
            }

            var isEditable = IsAddressEditable(addressConfiguration);

            if (isEditable)
            {
                var countryName = address?.Country != null
                    ? Strings.ResourceManager.GetString($"Country_{CountryCodeHelper.GetCountryByTwoLettersCode(address.Country)}")
                    : string.Empty;

                SetAddressParameter(addressConfiguration, address, isHomeAddress, countryName);
            }

            AddItemCell(title, placeholder, addressText, isEditable, itemClickFunc);
        }

        private void AddItemCell(string title, string placeholder, string content, bool isEditable,
            Func<bool, Task> itemClickFunc)
        {
            if (string.IsNullOrWhiteSpace(content))
            {
                _cellViewModels?.Add(new EmptyItemCellViewModel(placeholder, Command<bool>.Async(itemClickFunc)));
            }
            else if (isEditable)
            {
                _cellViewModels?.Add(new GroupItemCellViewModel(title, content, Command<bool>.Async(itemClickFunc)));
            }
            else
            {
                _cellViewModels?.Add(new GrayedOutCellViewModel(title, content));
            }
        }
    }
}
