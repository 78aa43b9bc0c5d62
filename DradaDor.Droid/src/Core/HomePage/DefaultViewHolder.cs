/*
 * Bare view holder with no bindings of its own; NoCardContentAdapter wraps an empty view in it.
 */
using Android.App;
using Android.Views;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.HomePage
{
    public class DefaultViewHolder : ViewHolderBase
    {
        public DefaultViewHolder(View itemView) : base(itemView)
        {
        }
    }
}
