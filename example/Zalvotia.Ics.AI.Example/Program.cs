/*
 * Boots the ABP module graph rooted at AIExampleModule, which registers AIDbContext on SQLite with
 * a connection string read from appsettings.json. It then creates the schema and prints the name
 * and default value of one setting definition. Main must call Initialize before reading
 * ServiceProvider, because Initialize is what builds the provider.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Volo.Abp.Settings;
using Zalvotia.Ics.AI.EntityFrameworkCore;

namespace Zalvotia.Ics.AI.Example
{
    [DependsOn(typeof(AIEntityFrameworkCoreModule))]
    public class AIExampleModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // AddJsonFile is not optional here, so a missing appsettings.json in the working
            // directory throws while services are configured.
            var configuration = new ConfigurationBuilder().AddJsonFile("appsettings.json").Build();
            var connectionString = configuration.GetConnectionString(AIDbProperties.ConnectionStringName);
            context.Services.AddDbContext<AIDbContext>(options => options.UseSqlite(connectionString));
        }
    }

    public class Program
    {
        public static void Main(string[] args)
        {
            using var application = AbpApplicationFactory.Create<AIExampleModule>();
            application.Initialize();
            var serviceProvider = application.ServiceProvider;
            // EnsureCreated creates the tables from the AIDbContext model when the database does
            // not exist yet; it applies no migrations.
            serviceProvider.GetRequiredService<AIDbContext>().Database.EnsureCreated();
            var setting = serviceProvider.GetRequiredService<SettingDefinitionManager>()
                .Get("Ics.AI.DefaultFilterIsClosedTrue");
            Console.WriteLine(setting.Name + " = " + setting.DefaultValue);
        }
    }
}
