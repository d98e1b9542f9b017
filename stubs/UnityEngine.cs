// Plain stand-in for the Unity engine.
using System.IO;

namespace UnityEngine
{
    public class Object
    {
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public static class Resources
    {
        /// <summary>
        /// This stub finds only .json files on disk, unlike Unity, which loads any asset type.
        /// </summary>
        public static Object Load(string path)
        {
            path = "Resources/" + path + ".json";
            return File.Exists(path) ? new TextAsset { text = File.ReadAllText(path) } : null;
        }
    }
}
