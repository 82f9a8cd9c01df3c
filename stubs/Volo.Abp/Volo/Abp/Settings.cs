// Stands in for the ABP framework packages (Volo.Abp.*), which no registry here serves.
using System.Collections.Generic;
using Volo.Abp.Localization;

namespace Volo.Abp.Settings
{
    public abstract class SettingDefinitionProvider
    {
        public abstract void Define(ISettingDefinitionContext context);
    }

    public interface ISettingDefinitionContext
    {
        void Add(params SettingDefinition[] definitions);
    }

    public class SettingDefinition
    {
        public string Name { get; }

        public string DefaultValue { get; }

        public LocalizableString DisplayName { get; }

        public LocalizableString Description { get; }

        public SettingDefinition(string name, string defaultValue, LocalizableString displayName,
            LocalizableString description)
        {
            Name = name;
            DefaultValue = defaultValue;
            DisplayName = displayName;
            Description = description;
        }
    }

    public class SettingDefinitionManager : ISettingDefinitionContext
    {
        private readonly Dictionary<string, SettingDefinition> _definitions = new Dictionary<string, SettingDefinition>();

        public SettingDefinitionManager(IEnumerable<SettingDefinitionProvider> providers)
        {
            foreach (var provider in providers)
            {
                provider.Define(this);
            }
        }

        public void Add(params SettingDefinition[] definitions)
        {
            foreach (var definition in definitions)
            {
                _definitions[definition.Name] = definition;
            }
        }

        /// <summary>
        /// An unknown name throws KeyNotFoundException here, whereas ABP's manager throws an
        /// AbpException naming the undefined setting.
        /// </summary>
        public SettingDefinition Get(string name)
        {
            return _definitions[name];
        }
    }
}
