/*
 * An empty view holder for a loader row; it only passes its item view on to ViewHolderBase.
 */
using Android.Views;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.TransactionList
{
    public class TransactionLoaderItem : ViewHolderBase
    {
        public TransactionLoaderItem(View itemView) : base(itemView)
        {
        }
    }
}
