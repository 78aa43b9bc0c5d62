/*
 * Runs an address-search modal that turns typed text into place predictions and, when the user
 * picks one, closes the modal with that place's details. StartAsync reads the calling page from
 * the navigation parameter and creates a session GUID. Every prediction lookup and every detail
 * lookup sends that GUID. Each predict call cancels the search still pending and owns a new
 * cancellation source; that search's continuation builds the cell list and the no-result flag.
 * Selecting a prediction passes the fetched details to DismissModalAsync, while closing dismisses
 * with no result.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Google;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.UserData
{
    /// <summary>
    /// Carries the caller's page name into the modal; StartAsync reads it, and it is then used as
    /// the source for click tracking and both dismiss calls.
    /// </summary>
    public class AddressAutocompleteParameter
    {
        public string SourcePage { get; }

        public AddressAutocompleteParameter(string sourcePage)
        {
            SourcePage = sourcePage;
        }
    }

    public class AddressAutocompleteViewModel : ListViewModelBase
    {
        #region Private members

        private readonly INavigationService _navigationService;
        private readonly IGooglePlacesService _googlePlacesService;
        private readonly IEventTracker _eventTracker;

        private List<PredictionCellViewModel> _predictions;
        private string _sourcePage;
        /// <summary>
        /// Created fresh in StartAsync and reset to Guid.Empty in Cleanup, so each opening of the
        /// modal sends a new value to both the prediction and detail lookups.
        /// </summary>
        private Guid _randomSessionToken;
        private bool _shouldShowNoResult;
        /// <summary>
        /// Holds the source of the latest search only; each predict call replaces it, and only the
        /// continuation of the search that still owns it sets it back to null.
        /// </summary>
        private CancellationTokenSource _googleSearchCts;

        private static string NavigationKey => "SearchAutocompletePredictions";

        #endregion

        #region Overrides

        /// <summary>
        /// Stays null until the first search completes, so the base list gets no count rather than
        /// zero.
        /// </summary>
        protected override int? CellsCount => _predictions?.Count;

        #endregion

        #region Properties

        public IAsyncCommand CloseCommand { get; }
        public IAsyncCommand<PredictionCellViewModel> SelectPredictionCommand { get; }
        /// <summary>
        /// ShouldDelay false marks an explicit confirm, which alone is tracked as an OK click; true
        /// means a search driven by typing.
        /// </summary>
        public IAsyncCommand<(string SearchInput, bool ShouldDelay)> PredictCommand { get; }

        public List<PredictionCellViewModel> Predictions
        {
            get => _predictions;
            private set => Set(ref _predictions, value);
        }

        public bool ShouldShowNoResult
        {
            get => _shouldShowNoResult;
            private set => Set(ref _shouldShowNoResult, value);
        }

        #endregion

        #region Commands Methods
        public AddressAutocompleteViewModel(ITaskManagerFactory taskManagerFactory,
                                            ICacheUpdateService cacheUpdateService,
                                            IScaManager scaManager,
                                            INavigationService navigationService,
                                            IGooglePlacesService googlePlacesService,
                                            IEventTracker eventTracker)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _googlePlacesService = googlePlacesService;
            _eventTracker = eventTracker;
            CloseCommand = Command.Async(ExecuteCloseCommandAsync);
            SelectPredictionCommand = Command<PredictionCellViewModel>.Async(ExecuteSelectPredictionAsync);
            PredictCommand = Command<(string SearchInput, bool ShouldDelay)>.Async(ExecutePredictAsync);
        }


        /// <summary>
        /// Returns an already completed task, so the command ends before results arrive; the
        /// continuation updates the list later.
        /// </summary>
        private Task ExecutePredictAsync((string SearchInput, bool ShouldDelay) input)
        {
            if (!input.ShouldDelay)
                _eventTracker.Click("AddressAutocompleteOkClicked", "AddressAutocomplete", _sourcePage);

            // The previous search's source is cancelled and disposed before the new one is stored,
            // so an older search that ends unsuccessfully cannot change the list.
            _googleSearchCts?.Cancel();
            _googleSearchCts?.Dispose();
            var searchCts = new CancellationTokenSource();
            _googleSearchCts = searchCts;
            // With no places service, no search starts and the current predictions stay unchanged.
            _googlePlacesService?.GetAddressPredictionsAsync(_randomSessionToken, input.SearchInput, searchCts.Token)
                .ContinueWith(searchTask =>
                {
                    // Faulted or cancelled searches leave the previous predictions and no-result
                    // flag as they were.
                    if (!searchTask.IsCompletedSuccessfully)
                        return;

                    var resultList = new List<PredictionCellViewModel>();

                    var enumerableGoogleResult = searchTask.Result;

                    // A null result is treated like an empty one: the list becomes empty and the
                    // no-result flag turns on.
                    if (enumerableGoogleResult != null)
                    {
                        foreach (var predictionResult in enumerableGoogleResult)
                        {
                            resultList.Add(new PredictionCellViewModel(predictionResult, GooglePlacesSearchType.Addresses));
                        }
                    }

                    // A search that finishes after a newer one has started leaves the newer source
                    // in the field.
                    if (_googleSearchCts == searchCts)
                    {
                        _googleSearchCts.Dispose();
                        _googleSearchCts = null;
                    }

                    // For example, three results give Predictions three cells and
                    // ShouldShowNoResult false, while zero results set it to true.
                    Predictions = resultList;

                    ShouldShowNoResult = Predictions.Count == 0;
                });

            return Task.CompletedTask;
        }

        private Task<bool> ExecuteCloseCommandAsync()
        {
            _eventTracker.Click("AddressAutocompleteCloseClicked", "AddressAutocomplete", _sourcePage);

            return _navigationService.DismissModalAsync(NavigationKey, _sourcePage);
        }

        /// <summary>
        /// A null selection is still tracked as a click but does nothing more. A ServiceException
        /// from the lookup goes to the error handler and the modal stays open.
        /// </summary>
        private async Task ExecuteSelectPredictionAsync(PredictionCellViewModel predictionCellViewModel)
        {
            _eventTracker.Click("AddressAutocompletePredictionClicked", "AddressAutocomplete", _sourcePage);

            if (predictionCellViewModel == null)
                return;

            try
            {
                var addressInfo = await TaskManager.ExecuteWithCancellationToken(
                    ct => _googlePlacesService?.GetAddressInfoAsync(_randomSessionToken, predictionCellViewModel.Prediction.PlaceId, ct));

                await _navigationService.DismissModalAsync(NavigationKey, _sourcePage, addressInfo);
            }
            catch (ServiceException ex)
            {
                await TaskManager.ExecuteWithCancellationToken(
                    ct => ErrorHandler?.HandleErrorAsync(ex, ct));
            }
        }

        #endregion

        #region Overrides

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader != null)
            {
                var autocompleteParameter =
                    await ParameterReader.ReadAsync<AddressAutocompleteParameter>().ConfigureAwait(false);

                _sourcePage = autocompleteParameter?.SourcePage;
            }

            _randomSessionToken = Guid.NewGuid();
        }

        public override void Cleanup()
        {
            // These fields are reset directly rather than through the property setters.
            _predictions?.Clear();
            _predictions = null;
            _sourcePage = null;
            _randomSessionToken = Guid.Empty;
            _shouldShowNoResult = false;

            base.Cleanup();
        }

        #endregion
    }
}
