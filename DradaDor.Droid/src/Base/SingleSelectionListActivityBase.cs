/*
 * Shows a titled list with a toolbar holding a title and a close button above a vertical
 * RecyclerView. Controls are found, then given an adapter and layout manager, and UpdateBindings
 * pushes the view model's title and items into them, while later property changes refresh only the
 * one that changed. After the toolbar is laid out, the title's width is capped, and if its text is
 * too wide, title and button move to the top. The close button and the back key both start the
 * view model's cancel command, and Cleanup disposes the views and helpers.
 */
using System;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Controls;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Base
{
    public abstract class SingleSelectionListActivityBase<TList, TCell> : ActivityBase<TList> 
        where TList : SingleSelectionListViewModelBase<TCell> 
        where TCell : class, ISimpleSelectableCellViewModel
    {
        /// <summary>
        /// Number of times the close button width plus margin is subtracted from the toolbar width
        /// in UpdateToolbarView.
        /// </summary>
        private const int SimetricScaleFactor = 2;

        private TextView _titleTextView;
        private AppCompatImageButton _closeButton;
        private RecyclerView _recyclerView;

        private SingleSelectionListAdapter<TCell> _adapter;
        private LinearLayoutManager _linearLayoutManager;

        private Toolbar _toolbar;

        protected override int LayoutId => Resource.Layout.SelectionList;

        public SingleSelectionListActivityBase() { }
        public SingleSelectionListActivityBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            _titleTextView = FindViewById<TextView>(Resource.Id.titleTextView);
            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.closeButton);

            _recyclerView = FindViewById<RecyclerView>(Resource.Id.contentRecyclerView);
            _toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            // The adapter is created before the RecyclerView check, so SetItems has an adapter to
            // fill even when the layout has no list.
            _adapter = new SingleSelectionListAdapter<TCell>();

            if(_recyclerView == null)
                return;

            _linearLayoutManager = new LinearLayoutManager(this, LinearLayoutManager.Vertical, false);
            _recyclerView.SetLayoutManager(_linearLayoutManager);
            _recyclerView.SetAdapter(_adapter);

            // Deferred with Post so the widths read in UpdateToolbarView come from a later
            // UI-thread pass rather than from setup time, when views not yet laid out report 0.
            _toolbar.Post(UpdateToolbarView);
        }

        private void UpdateToolbarView()
        {
            int closeButtonWidth = _closeButton.Width;
            int toolbarWidth = _toolbar.Width;
            int margin = Resources.GetDimensionPixelSize(Resource.Dimension.margin_default);

            // Example: a 48 px button and a 16 px margin give (48 + 16) * 2 = 128, so a 360 px
            // toolbar leaves 232 px for the title.
            int totalWidthForView = (closeButtonWidth + margin) * SimetricScaleFactor;
            int titleMaxWidth = toolbarWidth - totalWidthForView;

            int titleTextContentWidth = GetTextWidth(_titleTextView, ViewModel?.Title);

            // When the measured text is wider than the space left, title and close button are
            // pinned to the parent's top; otherwise their inflated rules stay.
            if (titleMaxWidth < titleTextContentWidth)
            {
                AlignTitleTop();
                AlignButtonTop();
            }

            SetTitleWidth(titleMaxWidth);
        }

        private void AlignButtonTop()
        {
            var params1 = (RelativeLayout.LayoutParams)_closeButton.LayoutParameters;
            // CenterInParent is removed before AlignParentTop is added, and reassigning
            // LayoutParameters makes the view lay out again with the new rules.
            params1.RemoveRule(LayoutRules.CenterInParent);
            params1.AddRule(LayoutRules.AlignParentTop);
            _closeButton.LayoutParameters = params1;
        }

        private void AlignTitleTop()
        {
            var params1 = (RelativeLayout.LayoutParams)_titleTextView.LayoutParameters;
            // Adds the top rule and a small bottom margin, and sets gravity so the text starts at
            // the top and stays horizontally centered.
            params1.AddRule(LayoutRules.AlignParentTop);

            int margin = Resources.GetDimensionPixelSize(Resource.Dimension.small_margin);
            params1.BottomMargin = margin;

            _titleTextView.LayoutParameters = params1;
            _titleTextView.Gravity = GravityFlags.Top | GravityFlags.CenterHorizontal;
        }

        private void SetTitleWidth(int width)
        {
            // Changes the existing params object in place, so RequestLayout is needed for the new
            // width to take effect.
            _titleTextView.LayoutParameters.Width = width;
            _titleTextView.RequestLayout();
        }

        /// <summary>
        /// Measures the text on one line with a Paint copying the TextView's pixel size and
        /// typeface; the result is the width of the glyph bounds in pixels, and null or empty text
        /// gives 0.
        /// </summary>
        private int GetTextWidth(TextView textView, string text)
        {
            if (string.IsNullOrEmpty(text))
                return 0;

            var textPaint = new Paint
            {
                TextSize = textView.TextSize,
            };
            textPaint.SetTypeface(textView.Typeface);

            Rect textBounds = new Rect();
            textPaint.GetTextBounds(text, 0, text.Length, textBounds);

            return textBounds.Width();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if(_closeButton != null)
                _closeButton.Click += CloseButtonOnClick;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
                _closeButton.Click -= CloseButtonOnClick;
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only Title and Items are handled here; other property names stop after the base
            // class has seen them.
            switch (propertyName)
            {
                case nameof(ViewModel.Title):
                    SetViewTitle();
                    break;
                case nameof(ViewModel.Items):
                    SetItems();
                    break;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetViewTitle();
            SetItems();
        }

        private void SetViewTitle()
        {
            if (_titleTextView != null)
                _titleTextView.Text = ViewModel.Title;
        }

        public override void OnBackPressed()
        {
            // Base back handling runs first, then the cancel command is started and not awaited,
            // with the view model's ErrorHandler passed to FireAndForgetSafeAsync.
            base.OnBackPressed();

            ViewModel.CancelAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            ViewModel.CancelAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void SetItems()
        {
            _adapter.SetData(ViewModel.Items);
        }

        protected override void Cleanup()
        {
            // Each native wrapper is disposed and its field nulled, so a repeated Cleanup skips it
            // and the null checks in SetViewTitle and the subscription methods see it as gone.
            base.Cleanup();

            if (_linearLayoutManager != null)
            {
                _linearLayoutManager.Dispose();
                _linearLayoutManager = null;
            }

            if (_adapter != null)
            {
                _adapter.Dispose();
                _adapter = null;
            }

            if (_titleTextView != null)
            {
                _titleTextView.Dispose();
                _titleTextView = null;
            }

            if (_closeButton != null)
            {
                _closeButton.Dispose();
                _closeButton = null;
            }

            if (_toolbar != null)
            {
                _toolbar.Dispose();
                _toolbar = null;
            }

            if(_recyclerView != null)
            {
                _recyclerView.Dispose();
                _recyclerView = null;
            }
        }
    }
}
