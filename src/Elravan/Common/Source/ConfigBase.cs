using JsonFx.Json;

namespace Elravan.Common
{
    public abstract class ConfigBase<T> where T : class
    {
        public static T Load(string json)
        {
            var config = JsonReader.Deserialize<T>(json);
            (config as ConfigBase<T>).ApplyData();
            return config;
        }

        protected abstract void ApplyData();
    }
}
