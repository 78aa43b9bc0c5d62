/*
 * Declares one asynchronous step that starts the payment services, cancellable by token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Payment
{
    public interface IBootService
    {
        Task StartPaymentServicesAsync(CancellationToken cancellationToken);
    }
}
