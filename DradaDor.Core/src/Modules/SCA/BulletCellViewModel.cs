/*
 * A cell view model for one bullet indicator. It passes a fixed BulletStatus to the base cell as
 * its item, along with the optional interaction and guard callbacks.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.SCA
{
	public class BulletCellViewModel : InteractiveCellViewModel<BulletStatus>
	{
		/// <summary>
		/// Set only in the constructor, so Status never changes and never raises a change
		/// notification.
		/// </summary>
		private readonly BulletStatus _status;

		public BulletStatus Status
		{
			get => _status;
		}

		public BulletCellViewModel(BulletStatus status, Func<ICellViewModel, Task> mainInteractionFunc = null, Func<ICellViewModel, Task<bool>> shouldExecuteMainInteraction = null) : base(status, mainInteractionFunc, shouldExecuteMainInteraction)
		{
			_status = status;
		}
	}
}
