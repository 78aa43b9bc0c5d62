/*
 * A category row in the filter tree. It stores the parent filter's name for click tracking and
 * takes its text from the category title. The main interaction toggles both selection and
 * expansion, while SelectOrUnselectCommand toggles only selection. Its selection overrides push a
 * new state down to every child and pull the state up from children: the cell counts as selected
 * only while all of its children are.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters
{
    public class CategoryCellViewModel : FilterItemCellViewModelBase<CategoryCellData>
    {
        // Fields

        private string _filterName;


        // Properties

        public override Enum CellType => FilterItemCellType.CategoryCell;

        public IAsyncCommand SelectOrUnselectCommand { get; }


        // Public methods

        public CategoryCellViewModel(IEventTracker eventTracker, IErrorHandler errorHandler) : base(eventTracker, errorHandler)
        {
            SelectOrUnselectCommand = Command.Async(SelectOrUnselectAsync);
        }

        public override Task SetDataAsync(CategoryCellData data, CancellationToken cancellationToken)
        {
            // The parent filter's name is kept only so it can be sent with the click event below.
            _filterName = data.FilterName;

            // A missing item or a blank title both show as an empty label rather than failing.
            if (data.FilterItem == null || String.IsNullOrWhiteSpace(data.FilterItem.Title))
            {
                Text = String.Empty;
            }
            else
            {
                Text = data.FilterItem.Title;
            }

            return base.SetDataAsync(data, cancellationToken);
        }


        // Private methods

        private Task SelectOrUnselectAsync()
        {
            // Unlike the main interaction, this path changes selection only and leaves expansion
            // alone.
            SetIsSelected(newValue: !IsSelected);

            return Task.CompletedTask;
        }

        protected override Task ExecuteMainInteractionAsync(CellViewModelBase cellViewModel)
        {
            // The event records the selection state from before the toggle, because IsSelected has
            // not changed yet at this point.
            EventTracker.Click("AffiliatesFilterCategory",
                               new List<KeyValuePair<string, string>>
                               {
                                       new KeyValuePair<string, string>("AffiliatesFilterCategory",
                                                                        Text),
                                       new KeyValuePair<string, string>("AffiliatesFilterCategorySelectionState",
                                                                        IsSelected.ToString()),
                                       new KeyValuePair<string, string>("AffiliatesFilterCategoryParent",
                                                                        _filterName)
                               });

            // The cell opens when it becomes selected and closes when it becomes unselected.
            // SetIsExpanded does nothing for a leaf, so leaves only toggle selection.
            bool isSelected = !IsSelected;
            SetIsExpanded(newValue: isSelected);
            SetIsSelected(newValue: isSelected);

            return Task.CompletedTask;
        }

        /// <summary>
        /// When propagate is false (an update coming up from the children), the children keep their
        /// own mixed states.
        /// </summary>
        protected override void OnIsSelectedChanged(bool propagate)
        {
            if (!HasChildren || !propagate)
            {
                return;
            }

            // Muting stops each child's IsSelected notification from running
            // OnChildrenIsSelectedChanged on this cell while the loop is half done. SetIsSelected
            // recounts once afterwards.
            MuteOnChildrenIsSelectedChanged();
            foreach (var child in FilterCellViewModelChildren)
            {
                child.SetIsSelected(newValue: IsSelected);
            }
            UnmuteOnChildrenIsSelectedChanged();
        }

        protected override void OnChildrenIsSelectedChanged()
        {
            // The cell is selected only when all of its children are; for example, 2 of 3 selected
            // leaves it unselected. Passing propagate false keeps that result from being pushed
            // back down and clearing the two selected children.
            SetIsSelected(newValue: GetSelectedChildrenCount() == FilterCellViewModelChildren.Count, propagate: false);

            base.OnChildrenIsSelectedChanged();
        }
    }
}
