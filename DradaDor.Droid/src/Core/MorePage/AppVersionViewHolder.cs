/*
 * Shows a title and app version in one list cell: FindControls looks up two text views in the item
 * view, SetupControls copies the cell view model's Text and AppVersion into them, and Cleanup
 * drops both references.
 */
using DradaDor.Core.Modules.MorePage;
using DradaDor.Droid.Base;
using Android.Widget;
using Android.Content;
using Android.Util;
using AppSupport = AndroidX.ConstraintLayout;
using Android.Views;

namespace DradaDor.Droid.Core.MorePage
{
    public class AppVersionViewHolder : ViewHolderBase<AppVersionCellViewModel>
    {
        TextView _titleTextView;
        TextView _versionTextView;

        public AppVersionViewHolder(View itemView) : base(itemView)
        {
        }
        
        protected override void FindControls(View view)
        {
            base.FindControls(view);
            
            // Both lookups search ItemView rather than the passed view, and either view may come
            // back null if the layout lacks it.
            _titleTextView = ItemView.FindViewById<TextView>(Resource.Id.titleTextView);
            _versionTextView = ItemView.FindViewById<TextView>(Resource.Id.versionTextView);
        }

        /// <summary>
        /// Text is set once during setup from CellViewModel, so this holder does not follow later
        /// changes to the title or version.
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();

            // A missing view is skipped, so a layout without either view still binds.
            if (_titleTextView != null)
            {
                _titleTextView.Text = CellViewModel.Text;
            }

            if (_versionTextView != null)
            {
                _versionTextView.Text = CellViewModel.AppVersion;
            }
        }
        
        protected override void Cleanup()
        {
            base.Cleanup();

            // The fields are cleared after base cleanup, so a later SetupControls sets no text
            // unless FindControls runs again.
            _titleTextView = null;
            _versionTextView = null;
        }
    }
}
