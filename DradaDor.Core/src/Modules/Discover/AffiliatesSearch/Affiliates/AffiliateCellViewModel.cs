/*
 * Handles a tap on an affiliate result in the affiliate search screen. It records an analytics
 * click that carries the affiliate's reference. It then closes the search modal and returns to the
 * affiliates screen with a parameter naming the selected affiliate. Beyond the Discover affiliate
 * cell it extends, only the cell type and the main interaction change.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates
{
    public class AffiliateCellViewModel : Discover.Affiliates.AffiliateCellViewModel
    {
        private IEventTracker _eventTracker;
        private INavigationService _navigationService;

        /// <summary>
        /// Gives the search screen its own cell type, so these cells can be told apart from the
        /// base Discover affiliate cells.
        /// </summary>
        public override Enum CellType => AffiliatesSearchCellType.AffiliateCell;

        public AffiliateCellViewModel(IEventTracker eventTracker,
                                      INavigationService navigationService)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
        }
        
        protected override Task ExecuteMainInteractionAsync(CellViewModelBase cellViewModel)
        {
            // The cast assumes the interaction comes from a cell of this class; any other cell
            // type throws InvalidCastException.
            Affiliate data = ((AffiliateCellViewModel)cellViewModel).GetDataOrValue();

            _eventTracker.Click(Constants.AnalyticsEntities.SelectAffiliateSearch,
                                Constants.AnalyticsEntities.AffiliatesSearch,
                                Constants.AnalyticsEntities.Discover, new List<KeyValuePair<string, string>> 
                                {
                                    new KeyValuePair<string,string>(Constants.AnalyticsValues.AffiliateReference, data?.Reference)
                                });
            
            // A null affiliate gives a null reference in both the analytics value and the
            // navigation parameter.
            MapModalParameter mapModalParameter = MapModalParameter.CreateForSearchAffiliateSelected(data?.Reference);
            return _navigationService.DismissModalAsync(Constants.NavigationKeys.AffiliatesSearchNavigationKey, Constants.NavigationKeys.AffiliatesNavigationKey, mapModalParameter);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _eventTracker = null;
            _navigationService = null;
        }
    }
}
