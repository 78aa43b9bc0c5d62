/*
 * A RecyclerView view holder that shows a VersionCellViewModel's AppVersion and Text in two text
 * views; FindControls finds them and UpdateBindings fills them.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.AccountPage;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.AccountMenu
{
    /// <summary>
    /// The VersionViewHolder is used in the AccountMenuAdapter for the RecyclerView.
    /// </summary>
    public class VersionViewHolder : ViewHolderBase<VersionCellViewModel>
    {
        private TextView _appVersionTextView;
        private TextView _versionLabelTextView;
        public VersionViewHolder(View itemView) : base(itemView) { }

        protected override void Cleanup()
        {
            base.Cleanup();
            
            // Only the two view references are dropped. Nothing is disposed here.
            _appVersionTextView = null;
            _versionLabelTextView = null;
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _appVersionTextView = view.FindViewById<TextView>(Resource.Id.app_version_text_view);
            _versionLabelTextView = view.FindViewById<TextView>(Resource.Id.version_label_text_view);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // The version number goes to app_version_text_view and the cell's Text goes to the
            // label. Each is skipped when its view was not found.
            if (_appVersionTextView != null)
            {
                _appVersionTextView.Text = CellViewModel.AppVersion;
            }

            if (_versionLabelTextView != null)
            {
                _versionLabelTextView.Text = CellViewModel.Text;
            }
        } 
    }
}
