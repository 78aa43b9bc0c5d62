/*
 * Builds one selectable cell per service in its data and keeps track of which cells are selected.
 * A cell's main interaction toggles that cell, recounts the selected cells and raises
 * FilterSelectionChanged. RemoveFilter does the same for a service named by the caller, and
 * GetSelectedServices reads the result back. A separate toggle command flips ShowFilters, which
 * raises ScooterFilterBannerVisibilityChanged. IsBusy gates every cell interaction, and Cleanup
 * resets the flags so the component can be reused.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.ServiceFiltering
{
    public class ServiceFilteringComponentViewModel : ListComponentViewModelBase<ServiceFilteringComponentViewModelData, ServiceFilteringCellViewModel>, IServiceFilteringComponentViewModel
    {
        private readonly IEventTracker? _eventTracker;
        private readonly IErrorHandler? _errorHandler;

        /// <summary>
        /// Bound to UpdateBarVisibilityAsync, so each execution inverts ShowFilters.
        /// </summary>
        public IAsyncCommand? ScooterButtonAsyncCommand { get; set; }

        public override Enum ComponentType => DiscoverComponentType.ServiceFilteringComponent;

        private bool _shouldDisplayScooterButton;

        public bool ShouldDisplayScooterButton
        {
            get => _shouldDisplayScooterButton;
            set => Set(ref _shouldDisplayScooterButton, value);
        }

        public event EventHandler<bool>? ScooterFilterBannerVisibilityChanged;
        public event EventHandler? FilterSelectionChanged;

        /// <summary>
        /// True when at least one cell is selected. It is refreshed only by the cell interaction
        /// and by RemoveFilter, and has no property change notification of its own; listeners learn
        /// of it through the CellViewModels notification and FilterSelectionChanged.
        /// </summary>
        private bool _serviceSelected;

        private bool _showFilters;

        public bool ServiceSelected => _serviceSelected;

        public bool ShowFilters
        {
            get => _showFilters;
            set
            {
                Set(ref _showFilters, value);
                // Raised on every assignment, even one that repeats the current value.
                ScooterFilterBannerVisibilityChanged?.Invoke(this, _showFilters);
            }
        }

        private bool _isBusy;
        public bool IsBusy
        {
            get => _isBusy;
            set => Set(ref _isBusy, value);
        }

        public ServiceFilteringComponentViewModel(IEventTracker eventTracker, IErrorHandler errorHandler, ITaskManagerFactory taskManagerFactory, IScaManager scaManager)
            : base(taskManagerFactory, scaManager)
        {
            _errorHandler = errorHandler;
            _eventTracker = eventTracker;
            ScooterButtonAsyncCommand = Command.Async(UpdateBarVisibilityAsync, CanExecute, _errorHandler);
        }

        /// <summary>
        /// The scooter toggle can always run, unlike cell taps, which IsBusy blocks.
        /// </summary>
        private Task<bool> CanExecute()
        {
            return Task.FromResult(true);
        }

        public void SetServiceFilterBannerVisibility(bool isVisible)
        {
            ShowFilters = isVisible;
        }

        /// <summary>
        /// Selected cells whose data is null are skipped, so the result can be shorter than the
        /// number of selected cells. An absent cell list gives an empty list.
        /// </summary>
        public IList<OutletServiceData?> GetSelectedServices()
        {
            List<OutletServiceData?> selectedServices = new List<OutletServiceData?>();
            if (CellViewModels == null)
            {
                return selectedServices;
            }

            foreach (var cellViewModel in CellViewModels)
            {
                if (cellViewModel != null && cellViewModel.IsSelected)
                {
                    var selectedFilter = cellViewModel.GetDataOrValue<OutletServiceData?>(default);
                    if (selectedFilter != null)
                    {
                        selectedServices.Add(selectedFilter);
                    }
                }
            }

            return selectedServices;
        }

        public void RemoveFilter(OutletServiceData serviceFiltering)
        {
            if (CellViewModels == null)
            {
                return;
            }

            int selectedServicesCount = 0;

            foreach (ServiceFilteringCellViewModel cellViewModel in CellViewModels)
            {
                // Matching uses ==, and the break means only the first matching cell is handled;
                // with no match, no notification or event is raised.
                if (cellViewModel?.Data == serviceFiltering)
                {
                    cellViewModel.IsSelected = false;

                    // Counts selections after the deselect; three selected cells minus the removed
                    // one leaves two, so ServiceSelected stays true.
                    foreach (var viewModel in CellViewModels)
                    {
                        if (viewModel != null)
                        {
                            if (viewModel.IsSelected)
                            {
                                selectedServicesCount++;
                            }
                        }
                    }

                    _serviceSelected = selectedServicesCount >= 1;
                    RaisePropertyChanged("CellViewModels");

                    FilterSelectionChanged?.Invoke(this, EventArgs.Empty);
                    break;
                }
            }
        }

        private Task UpdateBarVisibilityAsync()
        {
            ShowFilters = !_showFilters;
            return Task.CompletedTask;
        }

        protected override async Task<IReadOnlyList<ServiceFilteringCellViewModel>> CreateCellsFromDataAsync(ServiceFilteringComponentViewModelData? data, CancellationToken cancellationToken)
        {
            // Null data or a null service list yields no cells.
            if (data == null)
            {
                return new List<ServiceFilteringCellViewModel>(0);
            }

            var categoriesCount = data.ServiceFilterings?.Count ?? 0;
            var tasks = new List<Task>(categoriesCount);
            var serviceFilteringCellViewModels = new List<ServiceFilteringCellViewModel>(categoriesCount);

            if (data.ServiceFilterings == null)
            {
                return serviceFilteringCellViewModels;
            }

            foreach (var serviceFiltering in data.ServiceFilterings)
            {
                var cellViewModel = new ServiceFilteringCellViewModel();

                // Each cell's data load is started here without being awaited. All loads are
                // awaited together below, so the method finishes only when every cell has its
                // data.
                tasks.Add(cellViewModel.SetDataAsync(serviceFiltering, cancellationToken));

                // The command and the event subscription are attached before the cell's data has
                // finished loading.
                cellViewModel.EnableMainInteraction(Command<CellViewModelBase>.Async(ExecuteServiceFilteringCellViewModelMainInteractionAsync, DefaultCellCanExecuteAsync, _errorHandler), _errorHandler);

                SubscribeToCellViewModelEvents(cellViewModel);

                serviceFilteringCellViewModels.Add(cellViewModel);
            }

            await Task.WhenAll(tasks);

            return serviceFilteringCellViewModels;
        }
        
        private Task<bool> DefaultCellCanExecuteAsync(CellViewModelBase arg)
        {
            // Cell taps are refused while IsBusy is true.
            return Task.FromResult(!IsBusy);
        }

        private Task ExecuteServiceFilteringCellViewModelMainInteractionAsync(CellViewModelBase cellViewModel)
        {
            // Other cell types are ignored.
            if (!(cellViewModel is ServiceFilteringCellViewModel serviceFilteringCellViewModel)) return Task.CompletedTask;

            var selectedCell = serviceFilteringCellViewModel.GetDataOrValue<OutletServiceData?>(default);
            int selectedServicesCount = 0;

            // The click is tracked before the toggle, with the service's string form and this
            // component's ServiceName.
            _eventTracker?.Click("ServiceFilteringCell", new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("ServiceFilteringService", selectedCell?.ToString()),
                new KeyValuePair<string, string>("ServiceFilteringName", Data?.ServiceName)
            });

            serviceFilteringCellViewModel.IsSelected = !serviceFilteringCellViewModel.IsSelected;

            // Counts over a copy of the cells after the toggle; deselecting the only selected cell
            // gives zero, so ServiceSelected turns false.
            CellViewModels?.ToList().ForEach(viewModel =>
            {
                if (viewModel != null && viewModel.IsSelected)
                {
                    selectedServicesCount++;
                }
            });

            _serviceSelected = selectedServicesCount >= 1;
            RaisePropertyChanged("CellViewModels");
            FilterSelectionChanged?.Invoke(this, EventArgs.Empty);

            return Task.CompletedTask;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Fields are reset directly, so no property change notification or
            // ScooterFilterBannerVisibilityChanged is raised.
            _showFilters = false;
            _shouldDisplayScooterButton = false;
            _serviceSelected = false;
            _isBusy = false;
        }
    }
}
