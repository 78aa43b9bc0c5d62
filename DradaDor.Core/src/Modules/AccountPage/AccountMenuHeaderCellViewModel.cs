/*
 * Header cell for the account menu: it reports the given link type as its CellType and shows the
 * label as text, always enabled.
 */
using System;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.AccountPage
{
    public class AccountMenuHeaderCellViewModel : CellViewModelBase
    {
        private readonly MoreLinkType _cellType;

        public override Enum CellType => _cellType;

        public AccountMenuHeaderCellViewModel(
            string label,
            MoreLinkType cellType)
        {
            _cellType = cellType;

            Text = label;
            IsEnabled = true;
        }
    }
}
