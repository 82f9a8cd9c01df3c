/*
 * Test host module that puts AIDbContext on an in-memory SQLite database and offers Start, which
 * boots the module graph and creates the schema.
 */
using System;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.AI.EntityFrameworkCore;

namespace Zalvotia.Ics.AI
{
    [DependsOn(typeof(AIEntityFrameworkCoreModule))]
    public class AITestModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var connection = new SqliteConnection("Data Source=:memory:");
            // The connection is opened here and kept open, because an in-memory SQLite database
            // lives only while its connection is open; each Start configures a new module, so each
            // gets a fresh database.
            connection.Open();
            context.Services.AddDbContext<AIDbContext>(options => options.UseSqlite(connection));
        }

        public static IServiceProvider Start()
        {
            var application = AbpApplicationFactory.Create<AITestModule>();
            application.Initialize();
            var serviceProvider = application.ServiceProvider;
            serviceProvider.GetRequiredService<AIDbContext>().Database.EnsureCreated();
            return serviceProvider;
        }
    }
}
