/*
 * A cell whose main interaction flips IsSelected before running the optional callback, so the
 * callback sees the new selection state. Both steps are skipped when the enabled check or the
 * predicate says no. The generic subclass carries a read-only data payload.
 */
using System;
using System.Threading.Tasks;

namespace DradaDor.Base.ViewModels
{
    public class SelectableCellViewModel : InteractiveCellViewModel, ISelectableCellViewModel
    {
        private bool _isSelected;

        public bool IsSelected
        {
            get => _isSelected;
            set => Set(ref _isSelected, value);
        }

        public SelectableCellViewModel(Func<ICellViewModel, Task> mainInteractionFunc = null,
                                       Func<ICellViewModel, Task<bool>> shouldExecuteMainInteraction = null) : base(
            mainInteractionFunc, shouldExecuteMainInteraction)
        {
        }

        protected override async Task ExecuteMainInteractionAsync()
        {
            var shouldExecute = await ShouldExecuteMainInteractionAsync();

            if (shouldExecute)
            {
                // The toggle happens even when no callback is set, unlike the base class, which
                // does nothing without one.
                IsSelected = !_isSelected;

                if (MainInteractionFunc != null)
                {
                    await base.MainInteractionFunc(this);
                }
            }
        }
    }

    /// <inheritdoc />
    public class SelectableCellViewModel<T> : SelectableCellViewModel
    {
        public T Data { get; }

        public SelectableCellViewModel(T data,
                                       Func<ICellViewModel, Task> mainInteractionFunc = null,
                                       Func<ICellViewModel, Task<bool>> shouldExecuteMainInteraction = null) : base(
            mainInteractionFunc, shouldExecuteMainInteraction)
        {
            Data = data;
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
