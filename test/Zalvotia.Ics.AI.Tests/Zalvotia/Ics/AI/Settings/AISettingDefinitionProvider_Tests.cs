/*
 * Checks that booting the test module defines Ics.AI.DefaultFilterIsClosedTrue with default "True"
 * and a display name keyed Setting:DefaultFilterIsClosedTrue in AIResource. If the definition were
 * missing, Get would throw rather than return null.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Settings;
using Xunit;
using Zalvotia.Ics.AI.Localization;

namespace Zalvotia.Ics.AI.Settings
{
    public class AISettingDefinitionProvider_Tests
    {
        [Fact]
        public void Module_Defines_DefaultFilterIsClosedTrue()
        {
            var serviceProvider = AITestModule.Start();

            var setting = serviceProvider.GetRequiredService<SettingDefinitionManager>()
                .Get("Ics.AI.DefaultFilterIsClosedTrue");

            Assert.Equal("True", setting.DefaultValue);
            Assert.Equal("Setting:DefaultFilterIsClosedTrue", setting.DisplayName.Name);
            Assert.Equal(typeof(AIResource), setting.DisplayName.ResourceType);
        }
    }
}
