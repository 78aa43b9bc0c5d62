namespace DradaDor.Core.Modules.Discover.ServiceFiltering
{
    /// <summary>
    /// The names of the service filtering component's properties whose changes its view listens to.
    /// </summary>
    public static class ServiceFilteringComponentViewModelEvents
    {
        public const string ShouldDisplayScooterButton = nameof(ServiceFilteringComponentViewModel.ShouldDisplayScooterButton);

        public const string ShowFilters = nameof(ServiceFilteringComponentViewModel.ShowFilters);

        public const string CellViewModels = nameof(ServiceFilteringComponentViewModel.CellViewModels);
    }
}
