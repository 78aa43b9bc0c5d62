using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Services.Storage
{
    public interface ISqliteDatabasePathProvider
    {
        Task<string> GetDatabasePathAsync(CancellationToken cancellationToken);
    }
}
