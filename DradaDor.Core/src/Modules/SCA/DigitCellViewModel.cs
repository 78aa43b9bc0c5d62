/*
 * A cell view model for one digit. It passes the digit to the base cell as its item and also
 * exposes it through the Digit property.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.SCA
{
	public class DigitCellViewModel : InteractiveCellViewModel<int>
	{
        private int _digit;

        public int Digit
        {
            get => _digit;
            // The private setter goes through Set, so the constructor's assignment uses the
            // change-notification path.
            private set => Set(ref _digit, value);
        }

		public DigitCellViewModel(int digit, Func<ICellViewModel, Task> mainInteractionFunc = null, Func<ICellViewModel, Task<bool>> shouldExecuteMainInteraction = null) : base(digit, mainInteractionFunc, shouldExecuteMainInteraction)
		{
            Digit = digit;
		}
	}
}
