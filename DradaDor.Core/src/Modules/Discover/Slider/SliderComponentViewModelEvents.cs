namespace DradaDor.Core.Modules.Discover.Slider
{
    /// <summary>
    /// The names of the slider's properties whose changes its view listens to.
    /// </summary>
    public static class SliderComponentViewModelEvents
    {
        public const string SlidePosition = nameof(SliderComponentViewModel.SlidePosition);
    }
}
