/*
 * Registers ten user-data view models with the container, each through RegisterScope. They cover
 * ID number, names, birth date, email, password, phone number and address entry, including address
 * autocomplete and a phone number popin.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;

namespace DradaDor.Core.Modules.UserData
{
    public class UserDataModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<IdNumberViewModel>();
            container.RegisterScope<PhoneNumberViewModel>();
            container.RegisterScope<FirstNameViewModel>();
            container.RegisterScope<LastNameViewModel>();
            container.RegisterScope<BirthDateViewModel>();
            container.RegisterScope<EmailViewModel>();
            container.RegisterScope<PasswordViewModel>();
            container.RegisterScope<AddressViewModel>();
            container.RegisterScope<AddressAutocompleteViewModel>();
            container.RegisterScope<PhoneNumberPopinViewModel>();
        }
    }
}
