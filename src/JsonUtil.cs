/*
 * Wraps FastJson so callers can turn JSON text into objects or arrays and back, and can load an
 * array straight from a text asset under Resources.
 */
using System;
using UnityEngine;

namespace MELVERIX
{
    public class JsonUtil
    {
        public JsonUtil()
        {

        }

        public static T JsonToClass<T>(string json)
             where T : class
        {
            T result = FastJson.Deserialize<T>(json);

            return result;
        }

        public static object JsonToClass(string json, Type type)
        {
            object o = FastJson.Deserialize(json, type);

            return o;
        }

        public static string ClassToJson(object instance)
        {
            string json = FastJson.Serialize(instance);

            return json;
        }

        /// <summary>
        /// Expects the JSON text to hold an array, and each element becomes one T.
        /// </summary>
        public static T[] JsonToClasses<T>(string json)
             where T : class
        {
            T[] objList = FastJson.Deserialize<T[]>(json);

            return objList;
        }

        /// <summary>
        /// The type goes to FastJson unchanged, so callers wanting an array must pass the array
        /// type itself.
        /// </summary>
        public static object JsonToClasses(string json, Type type)
        {
            object o = FastJson.Deserialize(json, type);

            return o;
        }

        public static T[] JsonFileToClasses<T>(string jsonFile)
             where T : class
        {
            // The as cast gives null when nothing loads at that path or the asset is not a
            // TextAsset, and reading text then throws.
            TextAsset textasset = Resources.Load(jsonFile) as TextAsset;
            return JsonToClasses<T>(textasset.text);
        }
    }
}
