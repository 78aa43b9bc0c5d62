/*
 * Turns an affiliate search result into the list of cells shown for it. When the result holds
 * neither affiliates nor city suggestions it yields a single empty-state cell; otherwise it yields
 * suggestion cells followed by affiliate cells. Each cell is built, given the error handler for
 * its main interaction, and has its SetDataAsync started at once. The tasks are collected and
 * awaited together before the list is returned, so cells fill in parallel while list order stays
 * the order of creation. The helper methods add to the cell list and task list the caller passes
 * in.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates
{
    public class AffiliatesComponentViewModel : ListComponentViewModelBase<AffiliatesComponentData, CellViewModelBase>, IAffiliatesComponentViewModel
    {
        private readonly IErrorHandler _errorHandler;
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IAffiliatesService _affiliatesService;

        public override Enum ComponentType => AffiliatesSearchComponentType.AffiliatesComponent;

        public AffiliatesComponentViewModel(IErrorHandler errorHandler, IEventTracker eventTracker,
            INavigationService navigationService, IAffiliatesService affiliatesService,
            ITaskManagerFactory taskManagerFactory, IScaManager scaManager) : base(taskManagerFactory, scaManager)
        {
            this._errorHandler = errorHandler;
            this._eventTracker = eventTracker;
            this._navigationService = navigationService;
            this._affiliatesService = affiliatesService;
        }

        protected override async Task<IReadOnlyList<CellViewModelBase>> CreateCellsFromDataAsync(
            AffiliatesComponentData data, CancellationToken cancellationToken)
        {
            // Null data gives an empty list rather than an empty-state cell.
            if (data == null)
            {
                return new List<CellViewModelBase>(0);
            }

            var list = new List<CellViewModelBase>();
            var affiliatesGroup = data.AffiliatesGroup;
            // A null group, a null collection and an empty collection all count as no data.
            bool hasAffiliates = affiliatesGroup?.Affiliates != null && affiliatesGroup.Affiliates.Count > 0;
            bool hasAffiliateSuggestions = affiliatesGroup?.AffiliateSuggestion != null && affiliatesGroup.AffiliateSuggestion.Count > 0;
            bool hasAffiliatesData = hasAffiliates || hasAffiliateSuggestions;

            var setDataTasks = new List<Task>();
            if (!hasAffiliatesData)
            {
                CreateEmptyCell(data, cancellationToken, list, setDataTasks);
            }
            else
            {
                // Suggestions are added before affiliates, so they come first when both exist.
                if (hasAffiliateSuggestions)
                {
                    CreateSuggestionCells(cancellationToken, affiliatesGroup, list, setDataTasks);
                }

                if (hasAffiliates)
                {
                    CreateAffiliateCells(cancellationToken, affiliatesGroup, list, setDataTasks);
                }
            }

            // The list is returned only after every cell's data has been set; if any cell's task
            // fails, this await throws.
            await Task.WhenAll(setDataTasks);

            return list;
        }

        /// <summary>
        /// The empty cell shows the state carried in the data, and this path runs only when the
        /// result has no affiliates and no suggestions.
        /// </summary>
        private static void CreateEmptyCell(AffiliatesComponentData data, CancellationToken cancellationToken, ICollection<CellViewModelBase> cellViewModels, ICollection<Task> setDataTasks)
        {
            var emptySearchQueryCellViewModel = new EmptyCellViewModel();
            setDataTasks.Add(emptySearchQueryCellViewModel.SetDataAsync(data.EmptyAffiliatesState, cancellationToken));
            cellViewModels.Add(emptySearchQueryCellViewModel);
        }

        private void CreateSuggestionCells(CancellationToken cancellationToken, AffiliatesGroup affiliatesGroup, ICollection<CellViewModelBase> cellViewModels, ICollection<Task> setDataTasks)
        {
            foreach (var dataSuggestion in affiliatesGroup.AffiliateSuggestion)
            {
                var matchedKeyword = String.Empty;
                var hasKeyword = false;

                // Builds one string from the search query words that are not just the suggestion's
                // matched keyword. Each space-separated word is lowercased and every occurrence of
                // the lowercased matched keyword is removed from it. The word is kept, in its
                // original case, only if something remains. For the query "blue shoes" with
                // matched keyword "Shoes", "shoes" becomes empty and is dropped, while "blue"
                // stays, giving "blue". Empty words from repeated spaces are also dropped, and an
                // empty matched keyword keeps nothing.
                var keywords = affiliatesGroup.SearchQuery?.Split(' ');
                if (keywords != null)
                {
                    foreach (var keyword in keywords)
                    {
                        if (!string.IsNullOrEmpty(dataSuggestion.MatchedKeyword) && !string.IsNullOrEmpty(keyword.ToLowerInvariant().Replace(dataSuggestion.MatchedKeyword.ToLowerInvariant(), String.Empty)))
                        {
                            // A space goes before every kept word except the first, so kept words
                            // are joined by single spaces.
                            if (hasKeyword)
                            {
                                matchedKeyword += " ";
                            }
                            else
                            {
                                hasKeyword = true;
                            }

                            matchedKeyword += keyword;
                        }
                    }
                }

                // Every suggestion in this entry gets the same joined string, and each one gets
                // its own cell view model.
                foreach (var suggestion in dataSuggestion.AffiliateSuggestion)
                {
                    var suggestionItemCellData = new SuggestionCellData(suggestion, matchedKeyword);
                    var suggestionCell = new SuggestionCellViewModel(_eventTracker, _navigationService, _affiliatesService);
                    suggestionCell.EnableMainInteraction(_errorHandler);
                    setDataTasks.Add(suggestionCell.SetDataAsync(suggestionItemCellData, cancellationToken));
                    cellViewModels.Add(suggestionCell);
                }
            }
        }

        private void CreateAffiliateCells(CancellationToken cancellationToken, AffiliatesGroup affiliatesGroup, ICollection<CellViewModelBase> cellViewModels, ICollection<Task> setDataTasks)
        {
            foreach (var affiliate in affiliatesGroup.Affiliates)
            {
                // One affiliate cell is created per affiliate, in the group's order, each with
                // main interaction enabled through the shared error handler.
                var affiliateCell = new AffiliateCellViewModel(_eventTracker, _navigationService);
                affiliateCell.EnableMainInteraction(_errorHandler);
                setDataTasks.Add(affiliateCell.SetDataAsync(affiliate, cancellationToken));
                cellViewModels.Add(affiliateCell);
            }
        }
    }
}
