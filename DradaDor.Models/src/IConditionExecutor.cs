using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Models
{
    /// <summary>
    /// An executor for a condition that might run an asynchronous if / else function.
    /// Execute the asynchronous function based on the call of the instruction.
    /// </summary>
    public interface IConditionExecutor
    {
        /// <summary>
        /// Execute a boolean function asynchronously.
        /// The boolean will depend on the type of strategy that's pointed out by
        /// the executor, this will deep into the cases defined on it.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/></param>
        Task<bool> ExecuteAsync(CancellationToken cancellationToken);
    }
}
