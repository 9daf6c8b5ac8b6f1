// Stand-in for the JsonFx.Json library, which no registry here serves. It holds only what the
// project's code calls and hands the JSON work on to Newtonsoft.Json: a member's JSON name comes
// from [JsonName], [JsonIgnore] members are skipped, and properties with a private setter are set.
using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace JsonFx.Json
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class JsonNameAttribute : Attribute
    {
        public JsonNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class JsonIgnoreAttribute : Attribute
    {
    }

    public static class JsonReader
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ContractResolver = new JsonFxContractResolver(),
            DateParseHandling = DateParseHandling.None
        };

        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, Settings);
        }

        private class JsonFxContractResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                var name = member.GetCustomAttribute<JsonNameAttribute>();
                if (name != null)
                    property.PropertyName = name.Name;
                if (member.IsDefined(typeof(JsonIgnoreAttribute)))
                    property.Ignored = true;
                var propertyInfo = member as PropertyInfo;
                if (propertyInfo != null && propertyInfo.GetSetMethod(true) != null)
                    property.Writable = true;
                return property;
            }
        }
    }
}
