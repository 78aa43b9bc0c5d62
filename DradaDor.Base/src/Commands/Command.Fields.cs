using System;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;

namespace DradaDor.Base.Commands
{
    public sealed partial class Command
    {
        private readonly Func<Task> _execute;
        private readonly Func<Task<bool>> _canExecute;
        private readonly IErrorHandler _errorHandler;
        private bool _isExecuting;

        public event EventHandler CanExecuteChanged;

        public partial class CommandBuilder
        {
            private Func<Task> _execute;
            private Func<Task<bool>> _canExecute;
            private IErrorHandler _errorHandler;
        }
    }
}
