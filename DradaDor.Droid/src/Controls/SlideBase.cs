using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Discover.Slider;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// Panel that slides up from the bottom of its frame: its content (LayoutId) sits in a menu
    /// layout whose height follows the slide position (Hidden, Closed at ClosedDimensionId, Middle
    /// at half the frame, Open at the whole frame). Dragging the panel resizes it and reports the
    /// start and end points to the view model's commands, which settle the next position.
    /// </summary>
    public abstract class SlideBase : RelativeLayout
    {
        private RelativeLayout _menuLayout;
        private DragTouchListener _dragTouchListener;
        private SlidePosition _slidePosition = SlidePosition.Hidden;

        protected abstract int LayoutId { get; }
        protected abstract int ClosedDimensionId { get; }

        public IAsyncCommand<(double X, double Y)> DraggingStartAsyncCommand { get; set; }
        public IAsyncCommand<(double X, double Y)> DraggingEndAsyncCommand { get; set; }

        /// <summary>
        /// Raised when the panel's height changes with its position.
        /// </summary>
        public event EventHandler HeightChanged;

        /// <summary>
        /// Raised with the frame's height in pixels when the frame is laid out at a new size.
        /// </summary>
        public event EventHandler<float> ScreenHeightChanged;

        public int MenuLayoutMeasuredHeight => _menuLayout?.MeasuredHeight ?? 0;

        protected SlideBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected SlideBase(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        protected SlideBase(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        private void Initialize()
        {
            _menuLayout = new RelativeLayout(Context);
            var layoutParams = new LayoutParams(ViewGroup.LayoutParams.MatchParent, 0);
            layoutParams.AddRule(LayoutRules.AlignParentBottom);
            AddView(_menuLayout, layoutParams);

            LayoutInflater.From(Context).Inflate(LayoutId, _menuLayout, true);
            FindControls();

            _dragTouchListener = new DragTouchListener();
            _dragTouchListener.SetupDraggingHandler(_menuLayout, OnDraggingStart, OnDraggingEnd);
            _menuLayout.SetOnTouchListener(_dragTouchListener);
        }

        protected virtual void FindControls()
        {
        }

        /// <summary>
        /// Places the panel at its first position without raising HeightChanged.
        /// </summary>
        public void InitializeWithStartPosition(SlidePosition slidePosition)
        {
            _slidePosition = slidePosition;
            ApplyPosition();
        }

        public void UpdatePosition(SlidePosition slidePosition)
        {
            _slidePosition = slidePosition;
            ApplyPosition();
            HeightChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ApplyPosition()
        {
            if (_menuLayout?.LayoutParameters == null)
                return;

            // Before the first layout the frame has no height yet; the screen's height stands in.
            var frameHeight = Height > 0 ? Height : Resources.DisplayMetrics.HeightPixels;

            int height;
            switch (_slidePosition)
            {
                case SlidePosition.Closed:
                    height = Resources.GetDimensionPixelSize(ClosedDimensionId);
                    break;
                case SlidePosition.Middle:
                    height = frameHeight / 2;
                    break;
                case SlidePosition.Open:
                    height = frameHeight;
                    break;
                default:
                    height = 0;
                    break;
            }

            Visibility = _slidePosition == SlidePosition.Hidden ? ViewStates.Gone : ViewStates.Visible;
            _menuLayout.LayoutParameters.Height = height;
            _menuLayout.RequestLayout();
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);

            if (h == oldh)
                return;

            ScreenHeightChanged?.Invoke(this, h);
            ApplyPosition();
        }

        private void OnDraggingStart((double X, double Y) point)
        {
            if (Enabled)
                DraggingStartAsyncCommand?.ExecuteAsync(point).FireAndForgetSafeAsync();
        }

        private void OnDraggingEnd((double X, double Y) point)
        {
            if (Enabled)
                DraggingEndAsyncCommand?.ExecuteAsync(point).FireAndForgetSafeAsync();
        }

        protected virtual void CleanUp()
        {
            _menuLayout?.SetOnTouchListener(null);
            _dragTouchListener?.Dispose();
            _dragTouchListener = null;
            _menuLayout = null;
            DraggingStartAsyncCommand = null;
            DraggingEndAsyncCommand = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CleanUp();

            base.Dispose(disposing);
        }
    }
}
