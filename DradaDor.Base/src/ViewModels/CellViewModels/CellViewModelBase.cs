using JetBrains.Annotations;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.ViewModels.CellViewModels
{
    /// <summary>
    /// Base for list cells: holds data, selection state and an optional main command.
    /// </summary>
    public abstract class CellViewModelBase : ObservableObject
    {
        private bool _isEnabled;
        private bool _isSelectable;
        private bool _isSelected;
        private string _text;

        /// <summary>
        /// Data is untyped here; CellViewModelBase&lt;T&gt; casts it when read.
        /// </summary>
        public object Data { get; private set; }
        public abstract Enum CellType { get; }
        
        [CanBeNull]
        public IErrorHandler ErrorHandler { get; protected set; }

        public bool IsEnabled
        {
            get => _isEnabled;
            set => Set(ref _isEnabled, value);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set => Set(ref _isSelected, value);
        }

        public bool IsSelectable
        {
            get => _isSelectable;
            set => Set(ref _isSelectable, value);
        }

        public string Text
        {
            get => _text;
            protected set => Set(ref _text, value);
        }

        /// <summary>
        /// This can be used for main interaction with the cell. This command will be null 
        /// if not <see cref="EnableMainInteraction(IErrorHandler)"/> or <see cref="EnableMainInteraction(IAsyncCommand{CellViewModelBase}, IErrorHandler)"/> is called.
        /// If <see cref="EnableMainInteraction(IErrorHandler)"/> is called the logic is to given just inverse the selection.
        /// If <see cref="EnableMainInteraction(IAsyncCommand{CellViewModelBase}, IErrorHandler)"/> is called you can set the logic of the command in any way you want.
        /// </summary>
        [CanBeNull]
        public IAsyncCommand<CellViewModelBase> MainInteractionAsyncCommand { get; private set; }        

        /// <summary>
        /// Call this to enable the main command and it will just inverse the <see cref="IsSelected"/> property
        /// </summary>
        /// <param name="errorHandler">The <see cref="IErrorHandler"/> to use</param>
        public void EnableMainInteraction(IErrorHandler errorHandler)
        {
            ErrorHandler = errorHandler;
            IsEnabled = true;
            // The handler is stored before the command is built, because the command gets the
            // stored handler.
            MainInteractionAsyncCommand = Command<CellViewModelBase>.Async(ExecuteMainInteractionAsync, DefaultCellCanExecuteAsync, ErrorHandler);
        }

        /// <summary>
        /// Call this to enable the main command and set your own logic to it.
        /// </summary>
        /// <param name="asyncCommand">The <see cref="IAsyncCommand{CellViewModelBase}"/> to use</param>
        /// <param name="errorHandler">The <see cref="IErrorHandler"/> to use</param>
        public void EnableMainInteraction(IAsyncCommand<CellViewModelBase> asyncCommand, IErrorHandler errorHandler)
        {
            ErrorHandler = errorHandler;
            IsEnabled = true;
            MainInteractionAsyncCommand = asyncCommand;
        }

        protected virtual Task SetDataAsync(object data, CancellationToken cancellationToken)
        {
            Data = data;

            return Task.CompletedTask;
        }

        /// <summary>
        /// By default it will check if the <see cref="IsEnabled"/> is true. If you need somthing else you can override it.
        /// This is used as a predicate when calling <see cref="EnableMainInteraction(IErrorHandler)"/>
        /// </summary>
        [NotNull]
        public virtual Task<bool> DefaultCellCanExecuteAsync<T>(T parameter) where T : class
        {
            return DefaultCellCanExecuteAsync();
        }

        /// <summary>
        /// By default it will check if the <see cref="IsEnabled"/> is true. If you need somthing else you can override it.
        /// This is used as a predicate when calling <see cref="EnableMainInteraction(IErrorHandler)"/>
        /// </summary>
        [NotNull]
        public virtual Task<bool> DefaultCellCanExecuteAsync()
        {
            // Only IsEnabled is checked; IsSelectable is checked later, in the default interaction
            // itself.
            return Task.FromResult(IsEnabled);
        }

        protected virtual Task ExecuteMainInteractionAsync(CellViewModelBase cellViewModel)
        {
            // For a cell that is not selectable the command runs but changes nothing.
            if (IsSelectable)
            {
                IsSelected = !IsSelected;
            }

            return Task.CompletedTask;
        }

        public virtual void Cleanup()
        {
            ErrorHandler = null;
            // Fields are reset directly, so cleanup raises no change notifications; Text goes to
            // empty, not null.
            _isEnabled = false;
            _isSelectable = false;
            _isSelected = false;
            _text = string.Empty;
            MainInteractionAsyncCommand = null;
            Data = null;
        }
    }

    public abstract class CellViewModelBase<T> : CellViewModelBase
    {
        /// <summary>
        /// The cast throws if Data holds a value that is not a T; only null falls back to
        /// defaultValue.
        /// </summary>
        public T GetDataOrValue(T defaultValue)
        {
            if (Data != null)
            {
                return (T) Data;
            }

            return defaultValue;
        }

        public T GetDataOrValue()
        {
            return GetDataOrValue(default);
        }

        /// <summary>
        /// Reads the data as another type; data of any other type gives the default value.
        /// </summary>
        public TValue GetDataOrValue<TValue>(TValue defaultValue)
        {
            return Data is TValue data ? data : defaultValue;
        }

        /// <summary>
        /// The cell's data; a cell that can load its data when it has none overrides this.
        /// </summary>
        public virtual Task<T> GetDataOrFetchAsync(CancellationToken cancellationToken)
        {
            return Task.FromResult(GetDataOrValue());
        }

        /// <summary>
        /// Typed overload that hides the object version so callers pass a T.
        /// </summary>
        public virtual Task SetDataAsync(T data, CancellationToken cancellationToken)
        {
            return base.SetDataAsync(data, cancellationToken);
        }
    }
}
