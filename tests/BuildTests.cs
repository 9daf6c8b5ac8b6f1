using System.ComponentModel;
using Elravan.Configuration;
using Xunit;

namespace Elravan.Tests
{
    public class BuildTests
    {
        [Theory]
        [InlineData(Build.BuildType.Android, PlatformType.Android, "ru")]
        [InlineData(Build.BuildType.AndroidInt, PlatformType.Android, "en")]
        [InlineData(Build.BuildType.Develop, PlatformType.Develop, "en")]
        [InlineData(Build.BuildType.Ios, PlatformType.Ios, "ru")]
        [InlineData(Build.BuildType.IosInt, PlatformType.Ios, "en")]
        [InlineData(Build.BuildType.Web, PlatformType.Web, "en")]
        public void CreateGivesTheBuildOfItsType(Build.BuildType type, PlatformType platform, string locale)
        {
            var build = Build.Create(type);

            Assert.Equal(type, build.Id);
            Assert.Equal(platform, build.PlatformType);
            Assert.Equal(locale, build.DefaultLocale);
        }

        [Fact]
        public void CreateRefusesATypeOutsideTheEnum()
        {
            Assert.Throws<InvalidEnumArgumentException>(() => Build.Create((Build.BuildType) 42));
        }
    }
}
