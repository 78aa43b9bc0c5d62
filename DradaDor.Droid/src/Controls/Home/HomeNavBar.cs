using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using DradaDor.Models.Enums.Home;

namespace DradaDor.Droid.Controls.Home
{
    /// <summary>
    /// The bar above the home content: the card's product name, a back button when the content
    /// is shown inside another home page (not at the root), the add-card button and the
    /// notifications button whose icon tells whether the inbox holds unread messages.
    /// </summary>
    public class HomeNavBar : LinearLayout
    {
        private ImageButton _navBackButton;
        private TextView _productTextView;
        private ImageButton _addCardButton;
        private ImageButton _notificationsButton;

        public event EventHandler NavBackClicked;

        public event EventHandler AddCardClicked;

        public event EventHandler NotificationsButtonClicked;

        protected HomeNavBar(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public HomeNavBar(Context context)
            : base(context)
        {
            Initialize();
        }

        public HomeNavBar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public HomeNavBar(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        private void Initialize()
        {
            Orientation = Orientation.Horizontal;

            _navBackButton = new ImageButton(Context) { Id = Resource.Id.home_navbar_back_button, Visibility = ViewStates.Gone };
            _productTextView = new TextView(Context);
            _addCardButton = new ImageButton(Context) { Id = Resource.Id.home_navbar_add_card_button };
            _notificationsButton = new ImageButton(Context) { Id = Resource.Id.home_navbar_notifications_button };

            AddView(_navBackButton);
            AddView(_productTextView);
            AddView(_addCardButton);
            AddView(_notificationsButton);

            _navBackButton.Click += (sender, e) => NavBackClicked?.Invoke(this, e);
            _addCardButton.Click += (sender, e) => AddCardClicked?.Invoke(this, e);
            _notificationsButton.Click += (sender, e) => NotificationsButtonClicked?.Invoke(this, e);
        }

        public void SetupNavBar(HomeContentType contentType, bool isAddCardButtonVisible, bool isNotificationsButtonVisible, bool hasUnreadNotifications)
        {
            if (_navBackButton != null)
            {
                _navBackButton.Visibility = IsRootContent(contentType) ? ViewStates.Gone : ViewStates.Visible;
            }

            SetAddCardButtonVisibility(contentType, isAddCardButtonVisible);
            SetNotificationsButtonVisibility(contentType, isNotificationsButtonVisible);
            SetNotificationsButtonIcon(hasUnreadNotifications);
        }

        public void SetAddCardButtonVisibility(HomeContentType contentType, bool isVisible)
        {
            if (_addCardButton != null)
            {
                _addCardButton.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public void SetNotificationsButtonVisibility(HomeContentType contentType, bool isVisible)
        {
            if (_notificationsButton != null)
            {
                _notificationsButton.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public void SetNotificationsButtonIcon(bool hasUnreadNotifications)
        {
            _notificationsButton?.SetImageResource(hasUnreadNotifications
                ? Resource.Drawable.icon_notifications_unread
                : Resource.Drawable.icon_notifications_read);
        }

        public void SetProduct(string product)
        {
            if (_productTextView != null)
            {
                _productTextView.Text = product;
            }
        }

        private static bool IsRootContent(HomeContentType contentType)
        {
            return contentType == HomeContentType.NoCard
                   || contentType == HomeContentType.OneCard
                   || contentType == HomeContentType.Cards;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _navBackButton = null;
                _productTextView = null;
                _addCardButton = null;
                _notificationsButton = null;
            }

            base.Dispose(disposing);
        }
    }
}
