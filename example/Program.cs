using System;
using System.IO;
using System.Reflection;
using Elravan.Configuration;
using UnityEngine;

namespace Elravan.Example
{
    // Does the host's part, as Unity does in the game: sets the platform, reads the main config
    // resource from the config root and loads it, then prints the build, the URLs and the version.
    // Usage: dotnet run --project example -- <config root> <RuntimePlatform>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var root = args[0];
            Application.platform = (RuntimePlatform) Enum.Parse(typeof(RuntimePlatform), args[1]);
            var config = Config.Load(File.ReadAllText(root + ConfigUtils.GetMainConfigResourcePath() + ".json"));

            Console.WriteLine("Build: " + config.Build.Id + ", platform " + config.Build.PlatformType + ", locale " + config.Build.DefaultLocale);
            foreach (var field in typeof(UrlType).GetFields(BindingFlags.Public | BindingFlags.Static))
                Console.WriteLine(field.Name + ": " + config.GetUrl((UrlType) field.GetValue(null)));
            Console.WriteLine("Version: " + ConfigUtils.GetVersion(root));
        }
    }
}
