// Stands in for the ABP framework packages (Volo.Abp.*), which no registry here serves.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Volo.Abp.Settings;

namespace Volo.Abp
{
    public static class AbpApplicationFactory
    {
        /// <summary>
        /// This stub calls only ConfigureServices on each module, dependencies first; ABP's factory
        /// also runs PreConfigureServices and PostConfigureServices.
        /// </summary>
        public static AbpApplicationWithInternalServiceProvider Create<TStartupModule>() where TStartupModule : AbpModule
        {
            var moduleTypes = new List<Type>();
            AddModule(typeof(TStartupModule), moduleTypes);
            var services = new ServiceCollection();
            var context = new ServiceConfigurationContext(services);
            foreach (var moduleType in moduleTypes)
            {
                ((AbpModule)Activator.CreateInstance(moduleType)).ConfigureServices(context);
            }

            foreach (var providerType in moduleTypes.Select(t => t.Assembly).Distinct().SelectMany(a => a.GetTypes())
                         .Where(t => t.IsSubclassOf(typeof(SettingDefinitionProvider)) && !t.IsAbstract))
            {
                services.AddSingleton(typeof(SettingDefinitionProvider), providerType);
            }

            services.AddSingleton<SettingDefinitionManager>();
            return new AbpApplicationWithInternalServiceProvider(services);
        }

        private static void AddModule(Type moduleType, List<Type> moduleTypes)
        {
            if (moduleTypes.Contains(moduleType))
            {
                return;
            }

            foreach (var dependsOn in moduleType.GetCustomAttributes<DependsOnAttribute>())
            {
                foreach (var dependedType in dependsOn.DependedTypes)
                {
                    AddModule(dependedType, moduleTypes);
                }
            }

            moduleTypes.Add(moduleType);
        }
    }

    public class AbpApplicationWithInternalServiceProvider : IDisposable
    {
        private readonly IServiceCollection _services;

        public AbpApplicationWithInternalServiceProvider(IServiceCollection services)
        {
            _services = services;
        }

        public IServiceProvider ServiceProvider { get; private set; }

        /// <summary>
        /// This stub only builds the container; ABP's Initialize also runs each module's
        /// application initialization hooks.
        /// </summary>
        public void Initialize()
        {
            ServiceProvider = _services.BuildServiceProvider();
        }

        public void Dispose()
        {
            (ServiceProvider as IDisposable)?.Dispose();
        }
    }
}
