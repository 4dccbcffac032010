/*
 * Thin wrappers over JavaScriptSerializer; each call builds its own serializer, so calls share no
 * state. ToObject is the non-generic form of StringToObject<PAArgsRootObject>, deserializing by
 * Type and casting the result.
 */
using Common;
using System.Web.Script.Serialization;

namespace Common
{
    public static class JsonHelper
    {
        public static string ToJson(object obj)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return serializer.Serialize(obj);
        }

        public static T StringToObject<T>(string content)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return serializer.Deserialize<T>(content);
        }

        public static PAArgsRootObject  ToObject(string json)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return (PAArgsRootObject)serializer.Deserialize(json, typeof(PAArgsRootObject));
        }
    }
}
