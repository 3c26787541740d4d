// Stand-in for the ryCommon library, which no registry serves: file and JSON helpers, only the
// members that this project calls.
using System.IO;
using Newtonsoft.Json.Linq;

namespace ryCommon
{
    public static class RyFiles
    {
        public static string ReadAllText(string path) => File.ReadAllText(path);

        public static void WriteAllText(string path, string text) => File.WriteAllText(path, text);
    }

    public static class JsonExtensions
    {
        /// <summary>
        /// The value under name, or defValue where there is none.
        /// </summary>
        public static T GetJsonValue<T>(this JToken json, string name, T defValue)
        {
            var value = json[name];
            return value == null || value.Type == JTokenType.Null ? defValue : value.ToObject<T>()!;
        }
    }
}
