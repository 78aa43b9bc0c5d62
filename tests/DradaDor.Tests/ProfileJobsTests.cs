using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DradaDor.Api.Base.Notification;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Core.Modules.OptIn;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Core.Modules.UserProfile.DeleteAccount;
using DradaDor.Core.Modules.UserProfile.EditEmail;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.CustomErrorDialogs;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.OptIn;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DradaDor.Tests
{
    // Jobs 40-47 (profile and account) through the view models the screens bind, over faked services.
    public class ProfileJobsTests
    {
        private readonly Dictionary<string, object> _answers = new() { ["GetDefaultTimeoutAsync"] = TimeSpan.FromSeconds(30) };
        private readonly List<(string Name, object[] Args)> _calls = new();

        /// <summary>The view model with fakes for its services, a real task manager, real inner view models and the given instances.</summary>
        private T Make<T>(params object[] given) => (T)Make(typeof(T), given);

        private object Make(Type type, object[] given)
        {
            var arguments = type.GetConstructors().Single().GetParameters().Select(p =>
                given.FirstOrDefault(p.ParameterType.IsInstanceOfType)
                ?? (p.ParameterType == typeof(ITaskManagerFactory)
                    ? new TaskManagerFactory(Fake<IErrorHandler>(), Fake<ITimeoutProvider>(), Fake<ILogoutService>())
                    : p.ParameterType.IsInterface ? CoreDFake.Of(p.ParameterType, _answers, _calls) : Make(p.ParameterType, given)))
                .ToArray();
            return Activator.CreateInstance(type, arguments);
        }

        private T Fake<T>() => (T)CoreDFake.Of(typeof(T), _answers, _calls);

        private object[] Call(string name) => _calls.Last(c => c.Name == name).Args;

        private static CountryFeaturesConfiguration Rules(PersonalDataType key, params ValidatorConfiguration[] validators) => new()
        {
            MyProfile = new MyProfileConfiguration { Constraints = new List<EditMyProfileConstraints> { new() { Key = key, Validators = validators } } }
        };

        /// <summary>The seed user's profile under the seed edit rules and the country's features; the test may change it before the profile shows.</summary>
        private UserProfile SeedProfile(string country)
        {
            var root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "DradaDor.sln")))
                root = Path.GetDirectoryName(root);
            var seed = JObject.Parse(File.ReadAllText(Path.Combine(root, "stubs", "Backend", "seed.json")));
            var rules = new UserProfileEditionConfigurationAdapter(Fake<IEventTracker>())
                .Adapt(seed["user_edition"]!.ToObject<UserProfileEditionConfigurationDto>(JsonSerializer.CreateDefault()));
            var profile = new UserProfileAdapter().Adapt(seed["users"]![0]!["profile"]!.ToObject<UserProfileDto>(JsonSerializer.CreateDefault()));
            _answers["GetFeaturesConfigurationAsync"] = OneValueTests.Features(country);
            _answers["GetEditProfileConfigurationAsync"] = CoreDFake.Of<DradaDor.Base.AppService.IAppServiceBase<UserProfileEditionConfiguration>>(new() { ["GetAsync"] = rules });
            _answers["GetUserProfileAsync"] = CoreDFake.Of<DradaDor.Base.AppService.IAppServiceBase<UserProfile>>(new() { ["GetAsync"] = profile });
            return profile;
        }

        [Fact]
        public async Task Job40_the_profile_shows_the_seed_user_by_the_seed_edit_rules()
        {
            SeedProfile("colombia");
            var viewModel = Make<UserProfileViewModel>();

            await viewModel.PopulateUserProfileAsyncCommand.ExecuteAsync();

            // The home address shows its country, displayable though not editable; the phone
            // number opens its edit page, which asks for its verification.
            var items = viewModel.CellViewModels.OfType<GroupItemCellViewModel>().ToList();
            Assert.Contains(items, i => $"{i.Content}".Contains("Carrera 7") && $"{i.Content}".Contains(Strings.Country_Colombia));
            await items.Single(i => i.Content == "+573001234567").GroupItemClickCommand.ExecuteAsync(true);
            var phone = Assert.IsType<EditPhoneNumberParameter>(Call("NavigateToAsync")[2]);
            Assert.True(phone.DoesNeedVerification);
        }

        // Job 40 after a sign-up (job 7): the sign-up never sets a title, so it sends no greeting
        // and the new account's profile offers its "add your title" entry, not a title "none".
        [Fact]
        public async Task Job40_an_account_signed_up_without_a_title_offers_to_add_one()
        {
            SeedProfile("colombia").Greetings = new AccountAdapter().Adapt(new Account { Username = "rosa.flores@example.com", FirstName = "Rosa" })!.Greetings;
            var viewModel = Make<UserProfileViewModel>();

            await viewModel.PopulateUserProfileAsyncCommand.ExecuteAsync();

            Assert.Contains(viewModel.CellViewModels.OfType<EmptyItemCellViewModel>(), c => c.Content == Strings.User_Profile_Add_Your_Salutation);
        }

        // Jobs 5 and 40 in Peru: every start asks for the SCA PIN first, so the profile offers the
        // SCA biometrics row and no native biometric switch, which would do nothing there.
        [Fact]
        public async Task Job40_Peru_offers_the_sca_biometrics_row_and_no_native_switch()
        {
            _answers["IsPhoneSecureForBiometrics"] = true;
            SeedProfile("peru");
            var viewModel = Make<UserProfileViewModel>();

            await viewModel.PopulateUserProfileAsyncCommand.ExecuteAsync();

            Assert.Contains(viewModel.CellViewModels.OfType<GroupItemCellViewModel>(), c => c.Label == Strings.Biometrics_Title);
            Assert.Empty(viewModel.CellViewModels.OfType<SwitchCellViewModel>());
        }

        // Job 40 in Peru: accepting the biometrics activation fetches the update transaction that
        // the PIN screen then registers them on.
        [Fact]
        public async Task Job40_Peru_activating_sca_biometrics_fetches_an_update_transaction()
        {
            _answers["IsPhoneSecureForBiometrics"] = true;
            _answers["ShowAsync"] = true;
            SeedProfile("peru");
            var viewModel = Make<UserProfileViewModel>();
            await viewModel.PopulateUserProfileAsyncCommand.ExecuteAsync();

            await viewModel.CellViewModels.OfType<GroupItemCellViewModel>().Single(c => c.Label == Strings.Biometrics_Title).GroupItemClickCommand.ExecuteAsync(true);

            Assert.Equal(DradaDor.Core.Services.StrongCustomerAuthentication.Enums.AuthenticationTransactionType.Update, Call("RetrieveUpdateTransactionAsync")[0]);
        }

        [Fact]
        public async Task Job41_an_empty_first_name_is_refused_and_a_typed_one_saved()
        {
            _answers["GetFeaturesConfigurationAsync"] = Rules(PersonalDataType.FirstName, new ValidatorConfiguration { Key = ValidatorType.StringLength, Min = 1, Max = 50 });
            _answers["ReadAsync"] = new EditFirstNameParameter("Anna", true, false);
            var viewModel = Make<EditFirstNameViewModel>();
            await viewModel.StartAsync(Fake<IParameterReader>());

            viewModel.FirstName = "";
            await viewModel.ConfirmCommand.ExecuteAsync();
            Assert.DoesNotContain(_calls, c => c.Name == "EditUserProfileAsync");

            viewModel.FirstName = "Annabel";
            await viewModel.ConfirmCommand.ExecuteAsync();
            Assert.Equal("Annabel", ((UserProfile)Call("EditUserProfileAsync")[0]).FirstName);
        }

        [Fact]
        public async Task Job42_the_new_email_is_requested_with_the_password_proof()
        {
            var viewModel = Make<EditEmailViewModel>();
            viewModel.FirstEmail = viewModel.SecondEmail = "anna.new@example.com";

            await viewModel.ConfirmPasswordAsyncCommand.ExecuteAsync("Benefit-2026");

            var request = (RequestChangeEmail)Call("RequestChangeEmailAsync")[0];
            Assert.Equal("anna.new@example.com", request.NewEmail);
            Assert.Equal("Benefit-2026", request.IdentityProof.ProofData);
        }

        [Fact]
        public async Task Job43_a_rejected_sms_code_shows_its_message_and_stays()
        {
            _answers["ChangePhoneNumberAsync"] = (Func<object[], object>)(_ => Task.FromException(new ServiceException(400, "INVALID_TOKEN")));
            var viewModel = Make<OneTimePasswordViaPhoneViewModel>(new ChangePhoneNumberErrorDialogService());
            viewModel.SetEditPhoneNumberSourcePage("UserProfile");
            viewModel.OtpCode = "000000";

            await viewModel.ConfirmCommandAsync.ExecuteAsync();

            Assert.Equal(Strings.Change_Phone_Number_Invalid_Code, viewModel.ErrorMessage);
            Assert.DoesNotContain(_calls, c => c.Name == "NavigateBackAsync");
        }

        [Fact]
        public async Task Job44_an_address_picked_from_the_predictions_is_saved()
        {
            var street = new EditFieldAddressParameter { AddressField = "Carrera 7", IsDisplayable = true, IsEditable = true, IsMandatory = true };
            var reads = new Queue<object>(new object[]
            {
                new EditAddressParameter(null, street, null, null, null, null),
                new UserProfileAddress { StreetNumber = "43-25", StreetName = "Carrera 70", ZipCode = "050031", CityName = "Medellin", Country = "CO" }
            });
            _answers["ReadAsync"] = (Func<object[], object>)(_ => reads.Dequeue());
            var viewModel = Make<EditAddressViewModel>();
            await viewModel.StartAsync(Fake<IParameterReader>());

            await viewModel.NavigateToSearchAddressAutocompleteAsyncCommand.ExecuteAsync();
            await viewModel.OnModalResultAsync(Fake<IParameterReader>());
            await viewModel.SubmitCommand.ExecuteAsync();

            var address = ((UserProfile)Call("EditUserProfileAsync")[0]).HomeAddress;
            Assert.Equal(("Carrera 70", "43-25", "Medellin", "CO"), (address.StreetName, address.StreetNumber, address.CityName, address.Country));
        }

        [Fact]
        public async Task Job45_a_wrong_current_password_is_refused_then_the_change_succeeds()
        {
            _answers["GetFeaturesConfigurationAsync"] = Rules(PersonalDataType.Password, new ValidatorConfiguration { Key = ValidatorType.MinimumStringLength, Min = 8 });
            _answers["ChangeUserPasswordAsync"] = (Func<object[], object>)(a => ((UserPassword)a[0]).CurrentPassword == "Benefit-2026"
                ? Task.CompletedTask : Task.FromException(new ServiceException(400, "INVALID_PASSWORD")));
            var viewModel = Make<EditPasswordViewModel>(new ValidatorCellViewModelFactory(), new EditPasswordErrorDialogService(Fake<IDialogService>()));
            await viewModel.StartAsync(null);

            foreach (var current in new[] { "Wrong-2026", "Benefit-2026" })
            {
                viewModel.CurrentPassword = current.ToCharArray();
                viewModel.FirstPassword = "Fresh-2027".ToCharArray();
                viewModel.SecondPassword = "Fresh-2027".ToCharArray();
                await viewModel.ConfirmCommandAsync.ExecuteAsync();
                if (current == "Wrong-2026")
                {
                    Assert.Equal(Strings.User_Profile_Edit_Password_Error_Wrong_Current_Password, Call("ShowAsync")[1]);
                    Assert.Equal(EditPasswordStep.SetupNewPassword, viewModel.StepPage);
                }
            }

            Assert.Equal("Fresh-2027", ((UserPassword)Call("ChangeUserPasswordAsync")[0]).NewPassword);
            Assert.Equal(EditPasswordStep.Success, viewModel.StepPage);
        }

        [Fact]
        public void Job45_the_password_form_lists_the_country_password_rules()
        {
            // The form the password change shares with the reset link, which opens it without a server.
            var output = StartTests.RunDevice("tap countrySelectionButton\ntap countryListView#0\nopen https://dev-userportal.example/app/user/reset-password?username=anna.martin%40example.com&verification_code=123456\nquit\n");

            var form = output.IndexOf("control_password_validators_collection", StringComparison.Ordinal);
            Assert.True(form >= 0, output);
            Assert.Contains("validatorTextView (TextView) \"At least 8 characters\"", output.Substring(form));
        }

        [Fact]
        public async Task Job46_a_toggled_opt_in_is_sent_back()
        {
            _answers["GetOptInsAsync"] = (IReadOnlyList<OptIn>)new List<OptIn>
            {
                new() { CategoryReference = OptInCategoryReference.CustomizedPartnersMarketing, Channels = new List<OptInChannel> { new() { Type = OptInChannelType.Email } } }
            };
            var viewModel = Make<EditOptInViewModel>();
            await viewModel.StartAsync(null);

            await viewModel.CellViewModels.OfType<OptInSwitchCellViewModel>().Single().SecondaryInteractionAsyncCommand.ExecuteAsync(true);
            await viewModel.ConfirmCommandAsync.ExecuteAsync();

            var sent = ((List<OptIn>)Call("EditOptInsAsync")[0]).Single();
            Assert.True(sent.Channels.Single().IsSubscribed);
        }

        [Fact]
        public async Task Job47_after_the_deletion_the_logout_reaches_the_welcome_page_without_the_server()
        {
            _answers["GetAsync"] = "push-token";
            _answers["GetCardsAsync"] = (Func<object[], object>)(a => (UpdateMode)a[0] == UpdateMode.Cache
                ? new List<Card> { new() { CardClass = "meal", CardReference = "40001001" } }
                : throw new ServiceException(401));
            var notifications = new NotificationService(Fake<INotificationApi>(), Fake<ICardsService>(), Fake<DradaDor.Base.Services.Essentials.ISecureStorage>(), Fake<DradaDor.Base.Essentials.IPreferences>());
            var viewModel = Make<DeleteAccountSuccessViewModel>(notifications);

            await viewModel.ConfirmLogout.ExecuteAsync();

            Assert.Equal("40001001", ((List<CardNotifications>)Call("DeleteTokenAsync")[0]).Single().card_ref);
            Assert.Equal("IntroductivePage", Call("NavigateToAsync")[1]);
        }
    }
}

namespace DradaDor.Tests
{
    // Job 41's birth date on an en-US phone (the Device's default), in Colombia: the profile writes
    // it in the country's order (dd/MM/yyyy), and the picker must open on that date, not on the
    // phone's reading of its text (12/04 read as 4 December).
    public class ProfileBirthDateJob : IClassFixture<ScaServers>, IDisposable
    {
        private readonly ScaServers _servers;
        private readonly string _data = Path.Combine(Path.GetTempPath(), "dradador-profile-data-" + Guid.NewGuid().ToString("N"));

        public ProfileBirthDateJob(ScaServers servers)
        {
            _servers = servers;
        }

        public void Dispose()
        {
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        [Fact]
        public void Job41_TheBirthDatePickerOpensOnTheSavedDateAndAnAdultDateIsSaved()
        {
            using (var device = ColombiaDevice.LogIn(_servers, _data))
            {
                device.Do("tap navigation_item_more", "linkListView");
                device.Do("tap linkListView#5 llItemViewHolderLink", "== UserProfileActivity");
                device.Do("tap user_profile_recyclerview#4", "== EditBirthDateActivity");

                device.Do("tap birthDateSelectionButton", "dialog DatePickerDialog");
                Assert.Contains("SelectedItem_Title (TextView) \"12/04/1988\"", device.Do("tap positive", "SelectedItem_Title"));

                device.Do("tap birthDateSelectionButton", "dialog DatePickerDialog");
                device.Do("date 2015-03-01");
                device.Do("tap positive", "\"01/03/2015\"");
                device.Do("tap confirm_button", "\"You must be at least 18 years old.\"");

                device.Do("tap birthDateSelectionButton", "dialog DatePickerDialog");
                device.Do("date 1990-07-15");
                device.Do("tap positive", "\"15/07/1990\"");
                Assert.Contains("group_item_text_view (TextView) \"15/07/1990\"", device.Do("tap confirm_button", "== UserProfileActivity"));
            }

            // A phone whose date separator is not "/" writes and reads the text in its own culture.
            using var german = new ScaDevice(_servers, _data, "--locale", "de-DE");
            german.Do(null, "== MainActivity");
            german.Do("tap navigation_item_more", "linkListView");
            german.Do("tap linkListView#5 llItemViewHolderLink", "== UserProfileActivity");
            german.Do("tap user_profile_recyclerview#4", "== EditBirthDateActivity");
            german.Do("tap birthDateSelectionButton", "dialog DatePickerDialog");
            Assert.Contains("SelectedItem_Title (TextView) \"15.07.1990\"", german.Do("tap positive", "SelectedItem_Title"));
        }

        // Job 41's ID number: leaving the document type list with back keeps the ID screen as it was.
        [Fact]
        public void Job41_BackFromTheDocumentTypeListKeepsTheIdScreenWithoutAnError()
        {
            using var device = ColombiaDevice.LogIn(_servers, _data);
            device.Do("tap navigation_item_more", "linkListView");
            device.Do("tap linkListView#5 llItemViewHolderLink", "== UserProfileActivity");
            device.Do("tap user_profile_recyclerview#11", "== EditIdNumberActivity");
            device.Do("tap idTypeSelectionButton", "== IdDocumentTypeSelectionActivity");
            var shown = device.Output.Length;
            device.Do("back", "== EditIdNumberActivity");
            device.Do("screen", "idNumberFormatErrorTextView");
            Assert.DoesNotContain("dialog AlertDialog", device.Output.Substring(shown));
        }
    }
}
