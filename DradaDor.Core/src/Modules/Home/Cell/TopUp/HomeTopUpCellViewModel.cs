/*
 * Shows the top-up balance cell on the home screen and navigates to the balance details for one
 * card and product. The short constructor makes a cell with no amount data, leaving
 * DisplayNextExpiringBalance false. The long one also sets amount, display kind, expiry date and
 * currency, turns that flag on, and takes HasBalanceToDisplay from the caller. Both constructors
 * enable the cell and build the see-all command, which logs a click tagged with the product
 * reference and then navigates from HomePage to BalanceDetails.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Home.Cell.TopUp
{
    public class HomeTopUpCellViewModel : CellViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly string _productRef;
        private readonly INavigationService _navigationService;
        private readonly string _cardRef;

        public IAsyncCommand SellAllNavigationAsyncCommand { get; }

        public string SeeAllLabelText => Strings.Home_Cell_See_All_Text;
        public string TopUpLabelText => Strings.Home_TopUp_Cell_Text;
        public string Amount { get; }
        public AmountDisplayKind AmountDisplayKind { get; }
        public string ExpirationDate { get; }
        public string Currency { get; }
        public bool HasBalanceToDisplay { get; }
        public bool DisplayNextExpiringBalance { get; }

        public override System.Enum CellType => HomeCellType.TopUp;

        public HomeTopUpCellViewModel(string productRef, string cardRef, INavigationService navigationService, IEventTracker eventTracker)
        {
            _eventTracker = eventTracker;
            _productRef = productRef;
            _navigationService = navigationService;
            _cardRef = cardRef;

            // Can-execute and error handling come from the cell base, through
            // DefaultCellCanExecuteAsync and ErrorHandler.
            SellAllNavigationAsyncCommand = Command.Async(ExecuteSeeAllNavigationAsync, DefaultCellCanExecuteAsync, ErrorHandler);

            // The cell starts enabled even without any balance data.
            IsEnabled = true;
        }

        public HomeTopUpCellViewModel(string productRef, string cardRef, INavigationService navigationService, IEventTracker eventTracker, string amount, AmountDisplayKind amountDisplayKind, string expirationDate, string currency, bool hasBalanceToDisplay = false)
        {
            _eventTracker = eventTracker;
            _productRef = productRef;
            _navigationService = navigationService;
            _cardRef = cardRef;

            SellAllNavigationAsyncCommand = Command.Async(ExecuteSeeAllNavigationAsync, DefaultCellCanExecuteAsync, ErrorHandler);

            IsEnabled = true;

            Amount = amount;
            AmountDisplayKind = amountDisplayKind;
            ExpirationDate = expirationDate;
            Currency = currency;
            // HasBalanceToDisplay defaults to false, while DisplayNextExpiringBalance is always
            // true on this path.
            HasBalanceToDisplay = hasBalanceToDisplay;
            DisplayNextExpiringBalance = true;
        }

        private Task ExecuteSeeAllNavigationAsync()
        {
            // The click is logged before navigation starts, so it is recorded even if the
            // navigation later fails.
            _eventTracker.Click("SeeAllExpiringAmountsClicked", "BalanceDetails", new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("ProductRef", _productRef) });
            // Only the card and product references are passed; the last two parameter values are
            // null.
            var cardParameter = new CardParameter(_cardRef, _productRef, null, null);
            return _navigationService
                                        .NavigateToAsync("HomePage", "BalanceDetails", cardParameter);
        }
    }
}
