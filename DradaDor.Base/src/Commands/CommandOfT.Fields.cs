using System;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;

namespace DradaDor.Base.Commands
{
    public partial class Command<T>
    {
        private readonly Func<T, Task> _execute;
        private readonly Func<T, Task<bool>> _canExecute;
        private readonly IErrorHandler _errorHandler;
        private bool _isExecuting;

        public event EventHandler CanExecuteChanged;

        public partial class CommandBuilder
        {
            private Func<T, Task> _execute;
            private Func<T, Task<bool>> _canExecute;
            private IErrorHandler _errorHandler;
        }
    }
}
