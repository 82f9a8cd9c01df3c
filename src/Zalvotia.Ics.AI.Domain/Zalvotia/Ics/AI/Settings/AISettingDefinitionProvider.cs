/*
 * Registers one boolean-valued setting, Ics.AI.DefaultFilterIsClosedTrue, with localized display
 * name and description from AIResource.
 */
using Volo.Abp.Settings;
using Volo.Abp.Localization;
using Zalvotia.Ics.AI.Localization;

namespace Zalvotia.Ics.AI.Settings
{
    public class AISettingDefinitionProvider : SettingDefinitionProvider
    {
        public override void Define(ISettingDefinitionContext context)
        {
            context.Add(
                new SettingDefinition(
                    "Ics.AI.DefaultFilterIsClosedTrue",
                    true.ToString(),
                    L("Setting:DefaultFilterIsClosedTrue"),
                    L("Setting:DefaultFilterIsClosedTrueDescription")
                )
            );
        }

        /// <summary>
        /// Wraps a resource key as a LocalizableString bound to AIResource.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<AIResource>(name);
        }
    }
}
