/*
 * A slider with a type and a position; UpdateSliderPosition and GoBackToOldPosition move it, and
 * it raises SliderPositionChanged and EndSlide.
 */
using System;
using DradaDor.Base.ViewModels.ComponentViewModels;

namespace DradaDor.Core.Modules.Discover.Slider
{
    public interface ISliderComponentViewModel : IComponentViewModel
    {
        SlideType SlideType { get; }

        SlidePosition SlidePosition { get; }

        event EventHandler EndSlide;

        event EventHandler<SlidePosition> SliderPositionChanged;

        void UpdateSliderPosition(SlidePosition slidePosition);

        void GoBackToOldPosition();
    }
}
