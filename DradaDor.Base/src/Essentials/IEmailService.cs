/*
 * Contract to compose an email to a single recipient, asynchronously.
 */
using System.Threading.Tasks;

namespace DradaDor.Base.Essentials
{
    public interface IEmailService
    {
        Task ComposeEmailAsync(string recipient);
    }
}
