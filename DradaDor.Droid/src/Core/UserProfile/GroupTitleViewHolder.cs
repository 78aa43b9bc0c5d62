/*
 * Binds a section header in the profile list: a title text, an icon chosen from the group's
 * UserProfileGroupType, and a verification badge driven by the nullable NeedsVerification flag.
 * SetupControls fills the title, then delegates the two images to SetImageView and
 * SetWarningImageView. Each of those returns early if its image view was not found in the layout.
 * Nothing here reacts to later property changes, so the header reflects the view model as it was
 * when SetupControls ran. Cleanup clears the three view references.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;
using DradaDor.Models.Configuration;

namespace DradaDor.Droid.Core.UserProfile
{
    public class GroupTitleViewHolder : ViewHolderBase<GroupTitleCellViewModel>
    {
        private ImageView _imageView;
        private ImageView _warningImageView;
        private TextView _textView;

        public GroupTitleViewHolder(View itemView) : base(itemView)
        {

        }

        protected override void FindControls(View? view)
        {
            base.FindControls(view);

            // Lookups use ItemView, and any missing id leaves its field null, which the setup
            // methods test for.
            _textView = ItemView.FindViewById<TextView>(Resource.Id.group_title_text_view);
            _imageView = ItemView.FindViewById<ImageView>(Resource.Id.group_title_image_view);
            _warningImageView = ItemView.FindViewById<ImageView>(Resource.Id.alert_icon_imageview);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            // With no view model the method stops before touching any control, so a reused holder
            // keeps whatever title and icons it showed before.
            if (CellViewModel is null)
            {
                return;
            }

            if (_textView is not null)
            {
                _textView.Text = CellViewModel?.Title ?? string.Empty;
            }

            SetImageView();
            SetWarningImageView();
        }

        private void SetImageView()
        {
            if (_imageView is null)
            {
                return;
            }

            // A null view model, or a group type not listed below, falls to default and hides the
            // icon instead of leaving an earlier row's image showing.
            switch (CellViewModel?.GroupType)
            {
                case UserProfileGroupType.FirstName:
                    _imageView.SetImageResource(Resource.Drawable.ic_profile_icon_avatar);
                    _imageView.Visibility = ViewStates.Visible;
                    break;
                case UserProfileGroupType.IdNumber:
                    _imageView.SetImageResource(Resource.Drawable.ic_profile_icon_id);
                    _imageView.Visibility = ViewStates.Visible;
                    break;
                case UserProfileGroupType.Email:
                    _imageView.SetImageResource(Resource.Drawable.ic_profile_icon_mail);
                    _imageView.Visibility = ViewStates.Visible;
                    break;
                case UserProfileGroupType.BirthDate:
                    _imageView.SetImageResource(Resource.Drawable.ic_profile_icon_cake);
                    _imageView.Visibility = ViewStates.Visible;
                    break;
                case UserProfileGroupType.Phone:
                    _imageView.SetImageResource(Resource.Drawable.ic_profile_phone);
                    _imageView.Visibility = ViewStates.Visible;
                    break;
                case UserProfileGroupType.Location:
                    _imageView.SetImageResource(Resource.Drawable.ic_profile_icon_location);
                    _imageView.Visibility = ViewStates.Visible;
                    break;
                case UserProfileGroupType.Alert:
                    _imageView.SetImageResource(Resource.Drawable.ic_profile_icon_shield);
                    _imageView.Visibility = ViewStates.Visible;
                    break;
                default:
                    _imageView.Visibility = ViewStates.Gone;
                    break;
            }
        }

        private void SetWarningImageView()
        {
            if (_warningImageView != null)
            {
                // NeedsVerification has three states: null hides the badge, false shows the
                // verified drawable and true shows the orange warning drawable. The two checks
                // below only pick the image after visibility has been set.
                _warningImageView.Visibility = CellViewModel?.NeedsVerification is null ? ViewStates.Gone : ViewStates.Visible;

                if (CellViewModel?.NeedsVerification == false)
                {
                    _warningImageView?.SetImageResource(Resource.Drawable.profile_info__verified);
                }

                if (CellViewModel?.NeedsVerification == true)
                {
                    _warningImageView?.SetImageResource(Resource.Drawable.profile_info__warning_orange);
                }
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _textView = null;
            _imageView = null;
            _warningImageView = null;
        }
    }
}
