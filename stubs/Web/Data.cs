// Web stand-in: the data file every reply is computed from (see Program.cs).
using System.IO;
using Newtonsoft.Json.Linq;

namespace Web
{
    /// <summary>data.json: one top-level object with one section per kind of data ("images", ...).</summary>
    public static class Data
    {
        public static JObject Root { get; private set; }

        public static void Load(string path) => Root = JObject.Parse(File.ReadAllText(path));

        /// <summary>One section as JSON (null when the file has none).</summary>
        public static JToken Get(string section) => Root[section];

        /// <summary>One section read into a class (or a list of one).</summary>
        public static T Get<T>(string section) => Root[section].ToObject<T>();
    }
}
