// Stand-in for UnityEngine.Resources, TextAsset and PlayerPrefs (Unity engine).
// Resources.Load reads files under Resources.Root (by default the nearest Game/Resources
// above the program's folder): "data/big5/machine" finds data/big5/machine.xml.
// A path with no file loads as a blank placeholder prefab (a GameObject outside the scene whose tree
// creates what Transform.Find and GetComponent ask for). PlayerPrefs keep their values for the run.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        public TextAsset(string text) { this.text = text; }
        public string text { get; private set; }
    }

    public static class Resources
    {
        private static string root;
        private static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

        public static string Root
        {
            get
            {
                for (var dir = new DirectoryInfo(AppContext.BaseDirectory); root == null && dir != null; dir = dir.Parent)
                    if (Directory.Exists(Path.Combine(dir.FullName, "Game", "Resources")))
                        root = Path.Combine(dir.FullName, "Game", "Resources");
                return root;
            }
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (Root != null && systemTypeInstance.IsAssignableFrom(typeof(TextAsset)))
            {
                string file = Path.Combine(Root, path + ".xml");
                if (File.Exists(file)) return new TextAsset(File.ReadAllText(file)) { name = Path.GetFileNameWithoutExtension(path) };
            }
            if (!systemTypeInstance.IsAssignableFrom(typeof(GameObject))) return null;
            if (!prefabs.TryGetValue(path, out var prefab) || prefab.destroyed)
            {
                prefab = new GameObject(Path.GetFileName(path)) { IsPlaceholder = true };
                prefab.SetRoot(false);
                prefabs[path] = prefab;
            }
            return prefab;
        }
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static void SetString(string key, string value) { values[key] = value; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return values.TryGetValue(key, out var v) ? v : defaultValue; }
    }
}
