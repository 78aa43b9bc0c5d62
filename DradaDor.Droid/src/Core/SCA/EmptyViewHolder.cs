/*
 * Holder for an empty keypad cell; it adds nothing to the base holder.
 */
using Android.Views;
using DradaDor.Core.Modules.SCA;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.SCA
{
    public class EmptyViewHolder : ViewHolderBase<EmptyCollectionViewCellViewModel>
    {
        public EmptyViewHolder(View itemView) : base(itemView)
        {
        }
    }
}
