/*
 * Tracks the position of a sliding panel among Closed, Middle, Open and Hidden. A drag is measured
 * between BeginSlideCommand, which records the start Y, and EndSlideCommand, which picks the next
 * position from the distance and raises EndSlide. Hiding remembers the previous position so
 * GoBackToOldPosition can restore it. InitializeViewModel sets the slide type, which Cleanup later
 * uses to choose the default position.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.ComponentViewModels;
using System;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.Slider
{
    public class SliderComponentViewModel : ComponentViewModelBase, ISliderComponentViewModel
    {
        /// <summary>
        /// Y where the last drag began; Cleanup resets it to zero.
        /// </summary>
        private double _startY;

        private readonly IAsyncCommand _tapSlideCommand;

        public override Enum ComponentType => DiscoverComponentType.SliderComponent;

        /// <summary>
        /// Panel height used as the drag threshold: a drag of at most half of it, starting outside
        /// Middle, snaps to Middle.
        /// </summary>
        public double HeightFrame { get; set; }

        private SlidePosition _slidePosition;
        public SlidePosition SlidePosition
        {
            get => _slidePosition;
            private set
            {
                Set(ref _slidePosition, value);
                // Raised on every assignment, including assignments from Cleanup and repeats of
                // the same position.
                SliderPositionChanged?.Invoke(this, _slidePosition);
            }
        }


        public event EventHandler? EndSlide;
        public event EventHandler<SlidePosition>? SliderPositionChanged;

        public SlideType SlideType { get; private set; }

        public readonly IErrorHandler ErrorHandler;

        /// <summary>
        /// Position saved when the panel is hidden and restored by GoBackToOldPosition.
        /// </summary>
        private SlidePosition _oldSlidePosition;
        private SlidePosition OldSlidePosition
        {
            get => _oldSlidePosition;
            set => Set(ref _oldSlidePosition, value);
        }

        public IAsyncCommand<(double X, double Y)> BeginSlideCommand { get; }

        public IAsyncCommand<(double X, double Y)> EndSlideCommand { get; }

        public SliderComponentViewModel(IErrorHandler errorHandler, ITaskManagerFactory taskManagerFactory, IScaManager scaManager) : base(taskManagerFactory, scaManager)
        {
            ErrorHandler = errorHandler;

            BeginSlideCommand = Command<(double X, double Y)>.Async(ExecuteBeginSlideCommandAsync);
            EndSlideCommand = Command<(double X, double Y)>.Async(ExecuteEndSlideCommandAsync);
            _tapSlideCommand = Command.Async(ExecuteTapSlideCommand);
        }

        public void InitializeViewModel(SlideType slideType)
        {
            SlideType = slideType;
            // Affiliate panels start Hidden; any other type starts Closed.
            SlidePosition = slideType == SlideType.Affiliate ? SlidePosition.Hidden : SlidePosition.Closed;
        }

        private Task ExecuteBeginSlideCommandAsync((double X, double Y) point)
        {
            _startY = point.Y;

            return Task.CompletedTask;
        }

        private Task ExecuteEndSlideCommandAsync((double X, double Y) point)
        {
            GetNextSliderPosition(point);
            EndSlide?.Invoke(this, EventArgs.Empty);

            return Task.CompletedTask;
        }

        private Task ExecuteTapSlideCommand()
        {
            TapSlider();

            return Task.CompletedTask;
        }

        private void TapSlider()
        {
            // A tap moves Closed to Middle and Middle to Open; in Open and Hidden it does nothing.
            switch (SlidePosition)
            {
                case SlidePosition.Closed:
                    UpdateSliderPosition(SlidePosition.Middle);
                    break;

                case SlidePosition.Middle:
                    UpdateSliderPosition(SlidePosition.Open);
                    break;
                case SlidePosition.Open:
                case SlidePosition.Hidden:
                default:
                    break;
            }
        }

        public void UpdateSliderPosition(SlidePosition slidePosition)
        {
            // Only hiding records the previous position; other moves leave the saved one
            // untouched.
            if (slidePosition == SlidePosition.Hidden)
            {
                OldSlidePosition = SlidePosition;
            }

            SlidePosition = slidePosition;
        }

        public void GoBackToOldPosition()
        {
            SlidePosition = OldSlidePosition;
        }

        private void GetNextSliderPosition((double X, double Y) point)
        {
            // A positive deltaY means the end point has a smaller Y than the start; zero also
            // counts as up.
            var deltaY = _startY - point.Y;
            var wentUp = deltaY >= 0;

            // With HeightFrame 400, start 300 and end 200, deltaY is 100, within the 200 limit, so
            // Closed, Open or Hidden go to Middle. With end 50, deltaY is 250, which exceeds the
            // limit, so the panel goes to Open.
            if ((SlidePosition != SlidePosition.Middle)
                && (Math.Abs(deltaY) <= (0.5 * HeightFrame)))
            {
                UpdateSliderPosition(SlidePosition.Middle);
                return;
            }

            // From Middle, or after a long drag, up goes to Open and down to Closed.
            UpdateSliderPosition(wentUp ? SlidePosition.Open : SlidePosition.Closed);
        }


        public override void Cleanup()
        {
            _startY = 0.0;
            // Both defaults follow SlideType, so the saved and current positions match
            // InitializeViewModel's starting position.
            OldSlidePosition = SlideType == SlideType.Affiliate ? SlidePosition.Hidden : SlidePosition.Closed;
            SlidePosition = SlideType == SlideType.Affiliate ? SlidePosition.Hidden : SlidePosition.Closed;
            // Drops every EndSlide subscriber.
            EndSlide = null;
            base.Cleanup();
        }
    }
}
