using System;
using System.Configuration;
using System.IO;
using Common;
using Xunit;

namespace Common.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void J10_AppSettingsReadValuesAndDefaults()
        {
            Assert.True(AppConfigurationManager.IsUseLibuv);
            Assert.False(AppConfigurationManager.IsMultipleMMF);
            Assert.Equal(4, AppConfigurationManager.EventLoopCount);
            Assert.Equal(300, AppConfigurationManager.ScreenshotDelay);
            Assert.Equal(3000, AppConfigurationManager.AutoDownloadMillisecondsSleep);
            Assert.Equal("/data/global", AppConfigurationManager.GlobalConfigPath);
            Assert.Equal("", AppConfigurationManager.MQTTClientFixedSettings);
        }

        [Fact]
        public void J10_SetterWritesTheExeConfiguration()
        {
            string file = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
            try
            {
                AppConfigurationManager.IsSkipCheckMinimumSystemRequirements = true;
                Assert.True(AppConfigurationManager.IsSkipCheckMinimumSystemRequirements);
                Assert.Contains("key=\"SkipCheckMinimumSystemRequirements\" value=\"True\"", File.ReadAllText(file));
            }
            finally
            {
                AppConfigurationManager.IsSkipCheckMinimumSystemRequirements = false;
            }
            // Mono refreshes appSettings once per process, so the second write is checked in the file.
            Assert.Contains("key=\"SkipCheckMinimumSystemRequirements\" value=\"False\"", File.ReadAllText(file));
        }
    }
}
