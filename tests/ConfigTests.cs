using Elravan.Configuration;
using Elravan.Rambo.Resources;
using Xunit;

namespace Elravan.Tests
{
    public class ConfigTests
    {
        private const string Json = @"{
            ""version"": ""2.3.1"", ""buildType"": ""Ios"", ""resourceLoaderType"": ""Bundles"",
            ""requestTimeout"": 30, ""showDebugInfo"": true, ""bundleThreadsCount"": [4, 2],
            ""baseUrl"": ""http://localhost/api/"", ""auth"": ""auth"", ""batch"": ""batch"", ""init"": ""init"",
            ""link"": ""link"", ""statusUrl"": ""status"", ""payments"": ""pay"", ""switch"": ""switch"",
            ""cdnUrl"": ""http://localhost/cdn/"", ""manifestUrl"": ""manifest.json"", ""updateUrl"": ""http://localhost/update""
        }";

        [Fact]
        public void LoadReadsEachFieldByItsJsonName()
        {
            var config = Config.Load(Json);

            Assert.Equal("2.3.1", config.Version);
            Assert.Equal(Build.BuildType.Ios, config.BuildType);
            Assert.Equal(ResourceLoaderType.Bundles, config.ResourceLoaderType);
            Assert.Equal(30, config.RequestTimeout);
            Assert.True(config.ShowDebugInfo);
            Assert.Equal(new[] { 4, 2 }, config.BundleThreadsCount);
            Assert.Equal(Build.BuildType.Ios, config.Build.Id);
        }

        [Fact]
        public void GetUrlComposesEachUrlFromTheLoadedValues()
        {
            var config = Config.Load(Json);

            Assert.Equal("http://localhost/api/auth", config.GetUrl(UrlType.Auth));
            Assert.Equal("http://localhost/api/batch", config.GetUrl(UrlType.Batch));
            Assert.Equal("http://localhost/cdn/", config.GetUrl(UrlType.Cdn));
            Assert.Equal("http://localhost/api/init", config.GetUrl(UrlType.Init));
            Assert.Equal("http://localhost/api/link", config.GetUrl(UrlType.Link));
            Assert.Equal("http://localhost/cdn/manifest.json", config.GetUrl(UrlType.Manifest));
            Assert.Equal("http://localhost/api/status", config.GetUrl(UrlType.Status));
            Assert.Equal("http://localhost/update", config.GetUrl(UrlType.Update));
            Assert.Equal("http://localhost/api/pay", config.GetUrl(UrlType.Payment));
            Assert.Equal("http://localhost/api/switch", config.GetUrl(UrlType.SwitchRoom));
            Assert.Equal("", config.GetUrl(new UrlType()));
        }
    }
}
