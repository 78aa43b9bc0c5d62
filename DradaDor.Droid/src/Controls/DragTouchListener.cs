/*
 * A touch listener that resizes a RelativeLayout by vertical dragging. It reports the start and
 * end of each drag to two callbacks with the raw screen coordinates. Dragging upward grows the
 * layout and dragging downward shrinks it, never below zero height.
 */
using Android.Views;
using Android.Widget;
using Java.Lang;
using DradaDor.Droid.Helpers;
using System;
using GestureDetector = Android.Views.GestureDetector;

namespace DradaDor.Droid.Controls
{
    internal class DragTouchListener
        : Java.Lang.Object, View.IOnTouchListener
    {
        private Action<(double, double)> _endCommand;
        private Action<(double, double)> _beginCommand;
        private RelativeLayout _menuLayout;
        private float _beginY;
        public bool OnTouch(View v, MotionEvent e)
        {
            // Raw screen coordinates keep positions stable while the layout under the finger
            // changes size.
            var x = e.RawX;
            var y = e.RawY;

            switch (e.Action & MotionEventActions.Mask)
            {
                case MotionEventActions.Down:
                    _beginY = y;
                    _beginCommand?.Invoke((x, y));
                    break;
                case MotionEventActions.Cancel:
                case MotionEventActions.Up:
                    _endCommand?.Invoke((x, y));
                    break;
                case MotionEventActions.Move:
                    MoveViews(y);
                    break;
                case MotionEventActions.Outside:
                    break;
                case MotionEventActions.PointerDown:
                    break;
                case MotionEventActions.PointerUp:
                    break;
            }

            // Every event is consumed so the view keeps receiving the Move and Up events of the
            // gesture.
            return true;
        }

        private void MoveViews(float y)
        {
            // Example: a _beginY of 800 and a y of 780 give 20, so a 300 px layout becomes 320 px;
            // moving back down gives a negative change.
            var height = (int)(_beginY - y);

            var viewHeight = _menuLayout.Height + height;
            _menuLayout.LayoutParameters.Height = viewHeight < 0 ? 0 : viewHeight;
            _menuLayout.RequestLayout();

            // Storing the new Y makes each Move apply only the step since the previous event, not
            // the total drag.
            _beginY = y;
        }

        /// <summary>
        /// Must be called before the first Move event, because MoveViews reads the layout directly.
        /// </summary>
        public void SetupDraggingHandler(RelativeLayout menuLayout, Action<(double, double)> beginCommand, Action<(double, double)> endCommand)
        {
            _menuLayout = menuLayout;

            _beginCommand = beginCommand;
            _endCommand = endCommand;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            _beginCommand = null;
            _endCommand = null;
            _menuLayout = null;
        }
    }
}
