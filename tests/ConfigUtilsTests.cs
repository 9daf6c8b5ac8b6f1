using System;
using System.IO;
using Elravan.Configuration;
using UnityEngine;
using Xunit;

namespace Elravan.Tests
{
    // Every test that sets Application.platform stays in this class, so none runs beside another.
    public class ConfigUtilsTests : IDisposable
    {
        private readonly string _root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";

        public ConfigUtilsTests()
        {
            Directory.CreateDirectory(_root + ConfigUtils.ConfigFolder);
            Application.platform = RuntimePlatform.Android;
        }

        public void Dispose()
        {
            Directory.Delete(_root, true);
        }

        private void WriteConfig(string name, string json)
        {
            File.WriteAllText(_root + ConfigUtils.ConfigFolder + name + ".json", json);
        }

        [Fact]
        public void MainConfigLiesInTheConfigFolder()
        {
            Assert.Equal("Config/config", ConfigUtils.GetMainConfigResourcePath());
        }

        [Theory]
        [InlineData(RuntimePlatform.WindowsEditor, "Config/configEditor")]
        [InlineData(RuntimePlatform.OSXEditor, "Config/configEditor")]
        [InlineData(RuntimePlatform.Android, "Config/configAndroid")]
        [InlineData(RuntimePlatform.IPhonePlayer, "Config/configIos")]
        [InlineData(RuntimePlatform.LinuxPlayer, "")]
        public void PlatformConfigFollowsThePlatform(RuntimePlatform platform, string path)
        {
            Application.platform = platform;

            Assert.Equal(path, ConfigUtils.GetPlatformDependentConfigResourcePath());
        }

        [Fact]
        public void GetVersionTakesThePlatformVersionOverTheMainOne()
        {
            WriteConfig("config", @"{ ""version"": ""1.0.0"" }");
            WriteConfig("configAndroid", @"{ ""version"": ""1.0.1"" }");

            Assert.Equal("1.0.1", ConfigUtils.GetVersion(_root));
        }

        [Fact]
        public void GetVersionFallsBackToTheMainVersion()
        {
            WriteConfig("config", @"{ ""version"": ""1.0.0"" }");
            Assert.Equal("1.0.0", ConfigUtils.GetVersion(_root));

            WriteConfig("configAndroid", @"{ ""buildType"": ""Android"" }");
            Assert.Equal("1.0.0", ConfigUtils.GetVersion(_root));
        }

        [Fact]
        public void GetVersionIsNullWithoutConfigFiles()
        {
            Assert.Null(ConfigUtils.GetVersion(_root));
        }
    }
}
