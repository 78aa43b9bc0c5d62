/*
 * Fills an affiliate list cell from an Affiliate model. SetDataAsync formats the name, address,
 * categories and distance through AffiliateHelper, works out whether the categories/distance row
 * shows, and then passes the data to the base cell. Cleanup resets these display values so the
 * cell can be reused.
 */
using System;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Models;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.Affiliates
{
    public class AffiliateCellViewModel : CellViewModelBase<Affiliate>
    {
        // Public properties 

        public string Categories { get; private set; }

        public string Distance { get; private set; }

        public string Address { get; private set; }

        public bool IsCategoriesDistanceViewVisible { get; private set; }

        public override Enum CellType => AffiliatesCellType.AffiliateCell;


        // Public methods

        public override Task SetDataAsync(Affiliate data, CancellationToken cancellationToken)
        {
            Text = data.Name;
            Address = AffiliateHelper.GetFormattedAddress(data.Address);
            Categories = AffiliateHelper.GetFormattedCategories(data.Categories);
            Distance = AffiliateHelper.GetFormattedDistance(data);
            // This must run after Distance and Categories are assigned, because the check reads
            // both of them.
            IsCategoriesDistanceViewVisible = CheckIfAffiliateCategoriesDistanceViewIsVisible();

            return base.SetDataAsync(data, cancellationToken);
        }

        /// <summary>
        /// The row shows when either string has text, because the two are concatenated first. For
        /// example, a null distance with categories "Food" gives "Food", so the row is visible. Two
        /// nulls concatenate to "", so the row is hidden.
        /// </summary>
        private bool CheckIfAffiliateCategoriesDistanceViewIsVisible()
            => !string.IsNullOrEmpty(Distance + Categories);

        public override void Cleanup()
        {
            base.Cleanup();

            Address = string.Empty;
            Categories = string.Empty;
            Distance = string.Empty;
            IsCategoriesDistanceViewVisible = false;
        }
    }
}
