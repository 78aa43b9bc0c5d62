using JetBrains.Annotations;
using DradaDor.Base.Behaviors;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Helpers;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.ViewModels
{
	/// <summary>
	/// Base for screens: background work runs through one TaskManager, and cache changes are
	/// checked on reload.
	/// </summary>
	public abstract class ViewModelBase : LifeCycleViewModelBase, IViewModelBase
	{
		private readonly ICacheUpdateService _cacheUpdateService;
		private readonly IScaManager _scaManager;

		[NotNull]
		public TaskManager TaskManager { get; }

		[NotNull]
		public IErrorHandler ErrorHandler { get; }

		protected ViewModelBase(ITaskManagerFactory taskManagerFactory,
								ICacheUpdateService cacheUpdateService,
								IScaManager scaManager)
		{
			TaskManager = taskManagerFactory.Get();
			ErrorHandler = TaskManager.ErrorHandler;

			_cacheUpdateService = cacheUpdateService;
			_scaManager = scaManager;
		}

		public async Task RedirectToScaAuthenticationAsync()
		{
            // A second call while busy is dropped instead of starting another authentication.
            if (IsBusy)
            {
                return;
            }

            try
			{
				// The busy counter is raised before awaiting and lowered in finally, so it comes
				// back down even when the call throws.
				IncrementBusyCounter();

				await TaskManager.ExecuteWithCancellationToken(async ct =>
				{
					// Errors are shown by the SCA manager itself; the outer call passes showErrors
					// false so they are not reported twice.
					await _scaManager.TriggerScaAsync(string.Empty, ct, isTriggeredDueToApiError: false, showErrors: true);
				}, showErrors: false);
			}
			finally
			{
				DecrementBusyCounter();
			}
		}

		public Task ReloadAsync()
		{
			return TaskManager.ExecuteWithCancellationToken(ExecuteReloadAsync);
		}

		public void CancelAllTasks()
		{
			TaskManager.CancelAllTasks();
		}

		public void MuteAllExceptions()
		{
			TaskManager.IsSilence = true;
		}

		public void UnMuteAllExceptions()
		{
			TaskManager.IsSilence = false;
		}

		public override void Cleanup()
		{
			base.Cleanup();

			CancelAllTasks();
		}

		protected virtual async Task ExecuteReloadAsync(CancellationToken cancellationToken)
		{
			// Only view models that implement IUseCache with non-null keys check the cache; for
			// others reload does nothing.
			if (this is IUseCache behavior && behavior.CacheKeys != null)
			{
				var updatedCacheKeys = await _cacheUpdateService.HasCacheBeenUpdatedSinceAsync(behavior.CacheKeys, behavior.LastCacheAccessTime, cancellationToken);

				// The access time moves forward only when some key changed and the handler
				// finished, so a failed handler leaves the next reload to detect the change again.
				if (updatedCacheKeys.Count > 0)
				{
					await behavior.OnCacheUpdatedAsync(updatedCacheKeys.ToArray(), cancellationToken);
					behavior.LastCacheAccessTime = DateTime.UtcNow;
				}
			}
		}

		/// <summary>
		/// Sealed so every screen gets the timeout wrapper and the initial cache timestamp;
		/// subclasses put their work in StartAsync.
		/// </summary>
		protected sealed override async Task InitializeAsync()
		{
			await TaskManager.ExecuteWithTimeoutSafe(StartAsync, showErrors: false);

			if (this is IUseCache behavior)
			{
				// Set even if StartAsync failed, since errors are not shown and not rethrown here.
				behavior.LastCacheAccessTime = DateTime.UtcNow;
			}
		}

		protected abstract Task StartAsync(CancellationToken cancellationToken);

		/// <summary>
		/// A cell action that runs only for cells of type TCell, through the task manager, so its
		/// errors reach this screen's error handler.
		/// </summary>
		protected Func<ICellViewModel, Task> DefaultExecuteCellCommandAsync<TCell>(Func<ICellViewModel, Task> execute)
			where TCell : ICellViewModel
		{
			return cellViewModel => cellViewModel is TCell
				? TaskManager.ExecuteWithCancellationToken(_ => execute(cellViewModel))
				: Task.CompletedTask;
		}

		/// <summary>
		/// The same for a cell action with a parameter (a switch's requested state): it runs only
		/// when the check, if any, allows it.
		/// </summary>
		protected Func<ICellViewModel, TParameter, Task> DefaultExecuteCellCommandAsync<TCell, TParameter>(
			Func<ICellViewModel, TParameter, Task> execute,
			Func<ICellViewModel, TParameter, Task<bool>> canExecute)
			where TCell : ICellViewModel
		{
			return async (cellViewModel, parameter) =>
			{
				if (cellViewModel is TCell && (canExecute == null || await canExecute(cellViewModel, parameter)))
				{
					await TaskManager.ExecuteWithCancellationToken(_ => execute(cellViewModel, parameter));
				}
			};
		}

		/// <summary>
		/// The getter's value, or null when it throws.
		/// </summary>
		protected static string TryGetStringWithoutException(Func<string> getString)
		{
			try
			{
				return getString();
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// The property name a view model announces refreshed data under (the banner details' own
		/// set-only IsViewModelDataUpdated), which its screen listens for.
		/// </summary>
		public const string IsViewModelDataUpdated = nameof(IsViewModelDataUpdated);
	}
}
