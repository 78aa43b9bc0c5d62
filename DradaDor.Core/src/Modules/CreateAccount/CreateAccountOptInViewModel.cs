/*
 * Drives the opt-in step of account creation by wrapping an inner opt-in view model. On start it
 * takes the opt-ins stored for this step in the wizard, or fetches the available ones from the
 * opt-in service when none are stored, has the inner view model build its cells and republishes
 * them as CellViewModels. The title, subtitle and footer texts, plus the character range of each
 * link inside them, are pushed into the inner view model before its cells are set. While
 * subscribed, property changes of the inner view model are re-raised under the same name, and
 * GetParameterEntry turns the inner opt-ins back into a string for the wizard. Cleanup tears down
 * the inner view model and each cell.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.OptIn;
using DradaDor.Core.Services.Account;
using DradaDor.Core.Services.OptIn;
using DradaDor.Localization;
using DradaDor.Models;

namespace DradaDor.Core.Modules.CreateAccount
{
    public class CreateAccountOptInViewModel : CreateAccountViewModelBase
    {
        private readonly IOptInService _optInService;

        private List<CellViewModelBase> _cellViewModels;

        /// <summary>
        /// Owned by this screen: configured in the constructor, cleaned up and nulled in Cleanup,
        /// after which StartAsync and the event methods return early.
        /// </summary>
        private DradaDor.Core.Modules.OptIn.OptInViewModel _optInViewModel;
        public List<CellViewModelBase> CellViewModels
        {
            get => _cellViewModels;
            private set => Set(ref _cellViewModels, value);
        }

        /// <summary>
        /// The wizard value is the string form of an OptInCreateAccountWizard built from the inner
        /// view model's current opt-ins; StartAsync reads that string back through the same type's
        /// constructor.
        /// </summary>
        protected override object GetParameterEntry()
        {
            return (new OptInCreateAccountWizard(_optInViewModel.AvailableOptIns)).ToString();
        }

        public override string Step => "CreateAccountOptIns";

        public CreateAccountOptInViewModel(ITaskManagerFactory taskManagerFactory,
                                           ICacheUpdateService cacheUpdateService,
                                           INavigationService navigationService,
                                           ICreateAccountService createAccountService,
                                           IOptInService optInService,
                                           IEventTracker eventTracker,
                                           IDialogService dialogService,
                                           OptInViewModel optInViewModel,
                                           IScaManager scaManager) : base(taskManagerFactory,
                                                                                cacheUpdateService,
                                                                                navigationService,
                                                                                createAccountService,
                                                                                eventTracker,
                                                                                dialogService,
                                                                                scaManager)
        {
            _optInService = optInService;
            _optInViewModel = optInViewModel;
            // Uses Step, so the inner view model reports the same key, CreateAccountOptIns, that
            // this step is stored under.
            _optInViewModel.SourceNavigationKey = this.Step;
            _optInViewModel.SourceEventPage = "CreateAccountOptIns";
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync(cancellationToken);
            // Set before the early return, so continuing is enabled even when the inner view model
            // is gone or the cells already exist; nothing in this class turns it off again.
            CanContinue = true;

            // Non-null CellViewModels means an earlier start already built the cells, so returning
            // here avoids building them a second time.
            if (_optInViewModel is null || CellViewModels != null)
            {
               return;
            }

            var optInCreateAccountWizardJson = WizardService?.GetParameter(Step);
            var optInCreateAccountWizard = new OptInCreateAccountWizard(optInCreateAccountWizardJson);
            // A null or empty stored list falls through to the service, because null?.Count > 0 is
            // false. Example: with no stored parameter the opt-ins come from
            // GetAvailableOptInsAsync, while a stored list with two entries is used as is.
            var optIns = optInCreateAccountWizard.OptIns?.Count > 0
                         ? optInCreateAccountWizard.OptIns
                         : (await _optInService.GetAvailableOptInsAsync(cancellationToken))?.ToList();

            await SetOptInCellViewModelAsync(optIns, cancellationToken);
        }

        private async Task SetOptInCellViewModelAsync(List<DradaDor.Models.OptIn> optIns, CancellationToken cancellationToken)
        {
            try
            {
                // Incremented inside try so the finally balances it even when building the cells
                // throws or is cancelled.
                IncrementBusyCounter();
                var optInSubtitle = Strings.Create_Account_OptIn_SubTitle;
                var optInSubtitleLink = Strings.Create_Account_OptIn_SubTitle_Attributed_Text;
                // Carriage returns become line feeds before both formatting and the index search
                // below; the swap replaces one character with one, so the index stays valid for
                // the formatted footer.
                var optInFooterText = Strings.Create_Account_OptIn_Footer_Text.Replace("\r", "\n");
                var optInFooterLinkText = Strings.Create_Account_OptIn_Footer_Link_Text;
                if (_optInViewModel != null)
                {
                    _optInViewModel.TitleText = Strings.Create_Account_OptIn_Title;
                    _optInViewModel.SubTitleText = string.Format(optInSubtitle, optInSubtitleLink);
                    _optInViewModel.FooterText = string.Format(optInFooterText, optInFooterLinkText);
                    // The link starts in the formatted text where {0} sits in the pattern, since
                    // text before the placeholder is copied unchanged. Example: pattern "See {0}."
                    // with link "terms" gives start 4 and length 5, covering "terms" in "See
                    // terms.".
                    _optInViewModel.SubTextAttributeStartIndex = optInSubtitle?.IndexOf(
                        "{0}") ?? 0;
                    _optInViewModel.SubTextAttributeLength = optInSubtitleLink.Length;
                    _optInViewModel.LinkTextAttributeStartIndex = optInFooterText?.IndexOf(
                        "{0}") ?? 0;
                    _optInViewModel.LinkTextAttributeLength = optInFooterLinkText.Length;
                    // The inner view model builds the cells from the opt-ins; they are then
                    // exposed through CellViewModels, whose setter goes through Set.
                    await _optInViewModel.SetAvailableOptInsAsync(optIns, cancellationToken);
                    CellViewModels = _optInViewModel.CellViewModels;
                }
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();
            if (_optInViewModel is null)
            {
                return;
            }

            // Paired with the removal in UnsubscribeFromServiceEvents, so the handler is attached
            // only while this view model is subscribed.
            _optInViewModel.PropertyChanged += OnOptInViewModelPropertyChanged;
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();
            if (_optInViewModel is null)
            {
                return;
            }

            _optInViewModel.PropertyChanged -= OnOptInViewModelPropertyChanged;
        }

        /// <summary>
        /// Re-raises each inner change under the same name so views bound to this view model see
        /// changes made inside the inner one; null event args forward a null name.
        /// </summary>
        private void OnOptInViewModelPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            var propertyName = eventArgs?.PropertyName;
            RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// The inner view model is cleaned before the cells; each cell is cleaned, then the list is
        /// cleared and dropped so a later start would have to build new cells.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            if (_optInViewModel != null)
            {
                _optInViewModel.Cleanup();
                _optInViewModel = null;
            }

            if (_cellViewModels != null)
            {
                foreach (var cellViewModel in _cellViewModels)
                {
                    cellViewModel.Cleanup();
                }
                _cellViewModels.Clear();
                _cellViewModels = null;
            }
        }
    }
}
