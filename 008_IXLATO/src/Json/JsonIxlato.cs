/*
 * Turns JSON text into HashObject trees: ToHashObject cuts the text to its outermost braces and
 * parses it with Newtonsoft.Json without date conversion, then ToValue recursively maps objects to
 * HashObject, arrays to HashObject[] or object[], null and undefined to null, and scalars to their
 * raw values.
 */
using System.Linq;
using IXLATO.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IXLATO.Json
{
    public class JsonIxlato
    {
        /// <summary>
        /// JSON 字符串转 HashObject；JSONP 或夹在页面中的 JSON 取最外层的 {...}；日期样的字符串保持原文
        /// </summary>
        public static HashObject ToHashObject(string json)
        {
            // For cb({"a":1}) start is 3 and end 9, leaving {"a":1}; text with no '{' or '}' gives
            // -1 and Substring throws.
            int start = json.IndexOf('{');
            int end = json.LastIndexOf('}');
            return (HashObject)ToValue(JsonConvert.DeserializeObject<JObject>(json.Substring(start, end - start + 1), new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }));
        }

        /// <summary>
        /// 对象转 JSON 字符串
        /// </summary>
        public static string ToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        private static object ToValue(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    var ho = new HashObject();
                    foreach (var property in ((JObject)token).Properties())
                        ho[property.Name] = ToValue(property.Value);
                    return ho;
                case JTokenType.Array:
                    var items = token.Children().Select(ToValue).ToArray();
                    // Only all-object arrays become HashObject[], the form HashObject.Convert
                    // turns into List<HashObject>; an empty array also passes All, while mixed or
                    // scalar arrays stay object[].
                    return items.All(item => item is HashObject) ? items.Cast<HashObject>().ToArray() : (object)items;
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return null;
                default:
                    return ((JValue)token).Value;
            }
        }
    }
}
