/*
 * Contract for an asynchronous, cancellable service that yields a T under a Key, with a
 * reusability flag and Cleanup; AppServiceErrorType holds one member.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.AppService
{
    public interface IAppServiceBase<T>
    {
        string Key { get; }

        bool IsReusable { get; }

        Task<T> GetAsync(CancellationToken cancellationToken);

        void Cleanup();
    }

    public enum AppServiceErrorType
    {
        OperationOnGoing,
    }
}
