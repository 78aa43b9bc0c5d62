/*
 * Filter cell for one affiliate entry: it shows the entry's name as its text, logs a click event
 * carrying that text when tapped, and turns itself on when tapped or when a child category becomes
 * selected. Selection state and the category list come from the base class.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels.CellViewModels;

namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters
{
    public class AffiliatesFilterCellViewModel : FilterItemCellViewModelBase<AffiliateFilterCellData>
    {
        private bool _hasTopMargin;

        public override Enum CellType => FilterItemCellType.AffiliatesFilterCell;

        public bool HasTopMargin
        {
            get => _hasTopMargin;
            set => Set(ref _hasTopMargin, value);
        }

        public AffiliatesFilterCellViewModel(IEventTracker eventTracker, IErrorHandler errorHandler)
            : base(eventTracker, errorHandler)
        {
        }

        public override Task SetDataAsync(AffiliateFilterCellData data, CancellationToken cancellationToken)
        {
            // A missing item, or a name that is null, empty or only whitespace, gives empty text,
            // so a name of "  " shows as "".
            if (data.FilterItem is null || string.IsNullOrWhiteSpace(data.FilterItem.Name))
            {
                Text = string.Empty;
            }
            else
            {
                Text = data.FilterItem.Name;
            }

            return base.SetDataAsync(data, cancellationToken);
        }

        protected override Task ExecuteMainInteractionAsync(CellViewModelBase cellViewModel)
        {
            // The event logs the text shown, so an entry with no usable name logs an empty value.
            EventTracker.Click("AffiliatesFilter", new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("AffiliatesFilterValue", Text),
            });

            // A tap only ever selects; an already selected cell stays selected rather than
            // toggling off.
            if (!IsSelected)
            {
                SetIsSelected(true, true);
            }

            return Task.CompletedTask;
        }

        protected override void OnChildrenIsSelectedChanged()
        {
            base.OnChildrenIsSelectedChanged();

            // Keeps this cell selected whenever the base reports at least one selected category,
            // and skips the call when it is already selected.
            if (!IsSelected && GetSelectedCategories().Count > 0)
            {
                SetIsSelected(true, true);
            }
        }
    }
}
