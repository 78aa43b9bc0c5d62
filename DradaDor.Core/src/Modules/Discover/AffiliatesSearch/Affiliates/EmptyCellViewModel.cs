/*
 * Empty-state cell of the affiliate search list, which maps the given state to a localized
 * message. A state other than the two handled ones leaves the previous text in place before the
 * base class stores the data.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels.CellViewModels;
using Strings = DradaDor.Localization.Strings;

namespace DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates
{
    public class EmptyCellViewModel : CellViewModelBase<EmptyAffiliatesState>
    {
        public override Enum CellType => AffiliatesSearchCellType.EmptyCell;

        public override Task SetDataAsync(EmptyAffiliatesState data, CancellationToken cancellationToken)
        {
            Text = data switch
            {
                EmptyAffiliatesState.NoAffiliate => Strings.Affiliates_List_Text_NoAffiliate,
                EmptyAffiliatesState.EmptySearchQuery => Strings.Affiliates_List_Text_EmptySearchQuery,
                _ => Text
            };

            return base.SetDataAsync(data, cancellationToken);
        }
    }
}
