// Stand-in for Unity (Resources): text assets read from the folder "Resources" beside the running assembly (or the
// folder named by the environment variable UNITY_RESOURCES); art, sounds, fonts, animators and prefabs that are not
// there are blank placeholders named after their asset, one per path and type, so two loads give the same object.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly string[] TextExtensions = { ".txt", ".csv", ".xml", ".json", ".bytes", ".html", ".htm", ".yaml", ".fnt" };
        static readonly Dictionary<(Type, string), Object> loaded = new Dictionary<(Type, string), Object>();

        /// <summary>The folder that stands in for the game's Resources folders.</summary>
        public static string Root
        {
            get
            {
                var env = Environment.GetEnvironmentVariable("UNITY_RESOURCES");
                return !string.IsNullOrEmpty(env) ? env : Path.Combine(AppContext.BaseDirectory, "Resources");
            }
        }

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (string.IsNullOrEmpty(path)) return null;
            var type = systemTypeInstance ?? typeof(Object);
            var key = (type, path);
            if (loaded.TryGetValue(key, out var o) && o) return o;
            o = Find(path, type);
            if (o != null) loaded[key] = o;
            return o;
        }

        static Object Find(string path, Type type)
        {
            var name = path.Substring(path.LastIndexOf('/') + 1);
            if (type.IsAssignableFrom(typeof(TextAsset)))
            {
                var file = TextFile(path);
                if (file != null) { var t = TextAsset.FromBytes(File.ReadAllBytes(file)); t.name = name; return t; }
                if (type == typeof(TextAsset)) return null;
            }
            if (type.IsAssignableFrom(typeof(GameObject))) return Engine.BlankPrefab(name);
            if (typeof(Component).IsAssignableFrom(type))
                return type.IsAbstract ? null : Engine.BlankPrefab(name).GetComponent(type);
            if (type.IsAbstract || !typeof(Object).IsAssignableFrom(type)) return null;
            var blank = (Object)Activator.CreateInstance(type, true);
            blank.name = name;
            return blank;
        }

        static string TextFile(string path)
        {
            var basePath = Path.Combine(Root, path.Replace('/', Path.DirectorySeparatorChar));
            foreach (var ext in TextExtensions)
                if (File.Exists(basePath + ext)) return basePath + ext;
            return null;
        }
    }
}
