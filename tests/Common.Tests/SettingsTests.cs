using System;
using System.Configuration;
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
            // Mono caches appSettings after the first read, so the written value is read from the file.
            try
            {
                AppConfigurationManager.IsSkipCheckMinimumSystemRequirements = true;
                Assert.Equal("True", StoredValue("SkipCheckMinimumSystemRequirements"));
            }
            finally
            {
                AppConfigurationManager.IsSkipCheckMinimumSystemRequirements = false;
            }
            Assert.Equal("False", StoredValue("SkipCheckMinimumSystemRequirements"));
        }

        static string StoredValue(string key)
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key].Value;
        }
    }
}
