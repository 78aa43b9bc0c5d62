/*
 * Footer cell holder that adds no views or behaviour to ViewHolderBase for FooterCellViewModel.
 */
using Android.Views;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.HomePage;

public class HomeFooterCellViewHolder : ViewHolderBase<FooterCellViewModel>
{
    public HomeFooterCellViewHolder(View itemView)
        : base(itemView)
    {
    }
}
