/*
 * xUnit tests that run both repositories and the AIDbContext mapping against the in-memory SQLite
 * database from AITestModule.Start. xUnit creates a new class instance per test, so the field
 * initializer gives each test its own provider and empty database. The helpers only add entities
 * to the tracked context; nothing is written until a test calls SaveChangesAsync.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.AI.Cameras;
using Zalvotia.Ics.AI.Records;
using Zalvotia.Ics.AI.Servers;

namespace Zalvotia.Ics.AI.EntityFrameworkCore
{
    public class AIEntityFrameworkCore_Tests
    {
        private readonly IServiceProvider _serviceProvider = AITestModule.Start();

        /// <summary>
        /// Resolved from the root provider, the scoped context is the same instance on every
        /// access, so entities added through one access are saved by a later one.
        /// </summary>
        private AIDbContext DbContext => _serviceProvider.GetRequiredService<AIDbContext>();

        private AiServer AddServer(string code)
        {
            var server = new AiServer(Guid.NewGuid(), null, code, code, "", "", false);
            DbContext.AiServers.Add(server);
            return server;
        }

        private AiCamera AddCamera(AiServer server, string aid, string cid)
        {
            var camera = new AiCamera(Guid.NewGuid(), null, server.Id, aid, aid, aid, cid, "", "", "", "", null);
            DbContext.AiCameras.Add(camera);
            return camera;
        }

        [Fact]
        public async Task AiCameraRepository_Finds_Camera_By_DeviceNo_Cid_And_Aid()
        {
            var first = AddServer("AI-001");
            var second = AddServer("AI-002");
            var firstAid1 = AddCamera(first, "1", "10");
            var firstAid2 = AddCamera(first, "2", "10");
            var secondAid1 = AddCamera(second, "1", "10");
            await DbContext.SaveChangesAsync();
            var repository = _serviceProvider.GetRequiredService<IAiCameraRepository>();

            // AI-002 has one camera with Cid 10, so the two-argument overload has a single row to
            // return; AI-001 would have two.
            Assert.Equal(secondAid1.Id, (await repository.GetAsync("AI-002", "10")).Id);
            Assert.Equal(firstAid1.Id, (await repository.GetAsync("AI-001", "10", "1")).Id);
            Assert.Equal(firstAid2.Id, (await repository.GetAsync("AI-001", "10", "2")).Id);
            Assert.Equal(secondAid1.Id, (await repository.GetAsync("AI-002", "10", "1")).Id);
            // No server has Code AI-003, so the join yields no rows and the result is null.
            Assert.Null(await repository.GetAsync("AI-003", "10"));
            // The camera with Aid 2 belongs to AI-001, so the server filter on AI-002 excludes it.
            Assert.Null(await repository.GetAsync("AI-002", "10", "2"));
        }

        [Fact]
        public async Task AiServerRepository_Finds_Server_And_DeviceNos()
        {
            var first = AddServer("AI-001");
            AddServer("AI-002");
            await DbContext.SaveChangesAsync();
            var repository = _serviceProvider.GetRequiredService<IAiServerRepository>();

            Assert.Equal(first.Id, (await repository.GetAsync("AI-001")).Id);
            // GetAsync needs an exact match: AI-00 is a prefix of both codes but equals neither.
            Assert.Null(await repository.GetAsync("AI-00"));
            // Results are sorted before comparing because the query sets no order.
            Assert.Equal(new[] { "AI-001", "AI-002" }, (await repository.GetDeviceNoArr("AI-00")).OrderBy(c => c));
            // Only AI-001 contains "01"; AI-002 ends in "02".
            Assert.Equal(new[] { "AI-001" }, await repository.GetDeviceNoArr("01"));
        }

        [Fact]
        public async Task AiVideoRecord_Is_Stored_Open_In_IcsAiVideoRecords()
        {
            var record = new AiVideoRecord(Guid.NewGuid(), null, "AI-001", "1", "10", "", Guid.NewGuid(),
                DateTime.Now, 1, "", "", DateTime.Now);
            DbContext.AiVideoRecords.Add(record);
            await DbContext.SaveChangesAsync();
            // Clearing the tracker makes SingleAsync load the row from the database instead of
            // handing back the tracked instance, so the asserts check what was stored.
            DbContext.ChangeTracker.Clear();

            var stored = await DbContext.AiVideoRecords.SingleAsync();

            Assert.Equal(record.Id, stored.Id);
            // These asserts pin the stored state of a new record: not closed, CloseTime at
            // DateTime.MinValue, and CloserName empty.
            Assert.False(stored.IsClosed);
            Assert.Equal(DateTime.MinValue, stored.CloseTime);
            Assert.Equal("", stored.CloserName);
            // The table name is DbTablePrefix plus AiVideoRecords, so this assert fixes the prefix
            // as Ics.
            Assert.Equal("IcsAiVideoRecords", DbContext.Model.FindEntityType(typeof(AiVideoRecord)).GetTableName());
        }
    }
}
