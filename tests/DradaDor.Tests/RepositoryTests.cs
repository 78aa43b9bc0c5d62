using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Storage;
using DradaDor.Repository;
using DradaDor.Repository.Base.Sqlite;
using DradaDor.Repository.Core.Cards;
using DradaDor.Repository.Entities;
using SQLite;
using Xunit;

namespace DradaDor.Tests
{
    public class RepositoryTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), $"dradador-{Guid.NewGuid():N}.db3");

        public void Dispose() => File.Delete(_path);

        private sealed class PathProvider : ISqliteDatabasePathProvider
        {
            private readonly string _path;
            public PathProvider(string path) => _path = path;
            public Task<string> GetDatabasePathAsync(CancellationToken cancellationToken) => Task.FromResult(_path);
        }

        public class SilentTracker : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) => null;
        }

        // The device and encryption services are only handed to migrations 1, 2 and 4.
        private SqliteDatabaseConnection Open() => new SqliteDatabaseConnection(
            DispatchProxy.Create<IEventTracker, SilentTracker>(),
            new PathProvider(_path),
            new SqliteDatabaseInitializer(new SqliteMigrationFactory(null, null), new EntityManager()),
            new EntityManager());

        [Fact]
        public async Task CardsAreSavedToTheFileAndTheirCacheStampIsKept()
        {
            var repository = new SqliteCardRepository(Open());
            await repository.ReplaceAllAsync(new[] { new CardEntity { Id = "A", Value = "a" }, new CardEntity { Id = "B", Value = "b" } }, CancellationToken.None);
            await repository.ReplaceAllAsync(new[] { new CardEntity { Id = "B", Value = "b2" }, new CardEntity { Id = "C", Value = "c" } }, CancellationToken.None);

            // A second connection reads the file itself: rows missing from the last list are gone.
            var reread = new SqliteCardRepository(Open());
            var cards = await reread.GetAllCardsAsync(CancellationToken.None);
            Assert.Equal(new[] { "B:b2", "C:c" }, cards.Select(c => c.Id + ":" + c.Value).OrderBy(s => s));
            Assert.True(await reread.IsCacheValidAsync(CancellationToken.None));
            Assert.NotNull(await reread.LastUpdateAsync(CancellationToken.None));

            await reread.InvalidateCacheAsync(CancellationToken.None);
            Assert.False(await reread.IsCacheValidAsync(CancellationToken.None));
            Assert.NotNull(await reread.LastUpdateAsync(CancellationToken.None));
        }

        // A cache already marked not valid stays not valid when it is invalidated again.
        [Fact]
        public async Task InvalidatingTheCardsCacheTwiceLeavesItNotValid()
        {
            var repository = new SqliteCardRepository(Open());
            await repository.ReplaceAllAsync(new[] { new CardEntity { Id = "A", Value = "a" } }, CancellationToken.None);

            await repository.InvalidateCacheAsync(CancellationToken.None);
            await repository.InvalidateCacheAsync(CancellationToken.None);

            Assert.False(await repository.IsCacheValidAsync(CancellationToken.None));
        }

        [Fact]
        public async Task AnOldSchemaIsMigratedToTheLatestVersion()
        {
            using (var old = new SQLiteConnection(_path))
            {
                old.Execute("CREATE TABLE Configuration (Type VARCHAR PRIMARY KEY, Value VARCHAR)");
                old.Execute("INSERT INTO Configuration (Type, Value) VALUES ('technical', '{}')");
                old.Execute("PRAGMA user_version = 4");
            }

            var connection = Open();
            Assert.Equal(8, await connection.ExecuteScalarAsync<int>("PRAGMA user_version", CancellationToken.None));
            Assert.Equal(0, await connection.ExecuteScalarAsync<int>("SELECT count(*) FROM Configuration", CancellationToken.None));
            Assert.Equal(1, await connection.ExecuteScalarAsync<int>("SELECT count(*) FROM sqlite_master WHERE name = 'InboxNotifications'", CancellationToken.None));

            // The rebuilt table has the later columns and its insert trigger stamps each row.
            await connection.RunInTransactionAsync(cnn => cnn.Insert(new ConfigurationEntity { Type = "features", Country = "peru", ApplicationVersion = "1.0", ServerTimestamp = 5 }), CancellationToken.None);
            var stored = await connection.GetAsync<ConfigurationEntity>(c => c.Type == "features", CancellationToken.None);
            Assert.True(stored.IsValid);
            Assert.NotNull(stored.LastUpdateDateTime);
            Assert.Equal(5, stored.ServerTimestamp);
        }

        [Fact]
        public async Task AFileThatIsNotADatabaseIsReplacedByANewOne()
        {
            File.WriteAllText(_path, "this is not a database, only some text long enough to fill a header");

            var repository = new SqliteCardRepository(Open());
            await repository.InsertOrReplaceCardAsync(new CardEntity { Id = "A", Value = "a" }, CancellationToken.None);

            Assert.Equal("a", (await repository.GetCardAsync("A", CancellationToken.None)).Value);
        }
    }
}
